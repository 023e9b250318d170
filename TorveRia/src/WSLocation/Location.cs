namespace TorveRia.WSLocation {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentUserName", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetCurrentUserNameRequest {

        public GetCurrentUserNameRequest() {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentUserNameResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetCurrentUserNameResponse {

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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateEntry", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class updateEntryRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TorveRia.WSLocation.TLocationEnum.TLocationEntry entry;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool validateAndSave;

        public updateEntryRequest() {
        }

        public updateEntryRequest(TorveRia.WSLocation.TLocationEnum.TLocationEntry entry, bool validateAndSave) {
            this.entry = entry;
            this.validateAndSave = validateAndSave;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateEntryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class updateEntryResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TorveRia.WSLocation.TLocationEnum.TLocationEntry entry;

        public updateEntryResponse() {
        }

        public updateEntryResponse(TorveRia.WSLocation.TLocationEnum.TLocationEntry entry) {
            this.entry = entry;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateEnum", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class updateEnumRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TLocationEnum tEnum;

        public updateEnumRequest() {
        }

        public updateEnumRequest(TLocationEnum tEnum) {
            this.tEnum = tEnum;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="updateEnumResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class updateEnumResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TLocationEnum tEnum;

        public updateEnumResponse() {
        }

        public updateEnumResponse(TLocationEnum tEnum) {
            this.tEnum = tEnum;
        }
    }
}
