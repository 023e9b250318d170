// Data contracts that the generated code of this service names and that were generated
// only beside another service; the wire contract is the same.
using System.Runtime.Serialization;
namespace TorveRia.WSDlsFacade {


    // As in TorveRia.WSFileFacade.
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentUserName", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCurrentUserNameRequest {
        
        public GetCurrentUserNameRequest() {
        }
    }

    // As in TorveRia.WSFileFacade.
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentUserNameResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCurrentUserNameResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int GetCurrentUserNameResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string UserName;
        
        public GetCurrentUserNameResponse() {
        }
        
        public GetCurrentUserNameResponse(int GetCurrentUserNameResult, string UserName) {
            this.GetCurrentUserNameResult = GetCurrentUserNameResult;
            this.UserName = UserName;
        }
    }
}
