// A WSE 3 client proxy (over the stand-in stubs/Wse3), in the form of the generated ASMX proxies beside it,
// with the operations that its callers use.
namespace TorveRia.WSFaxServerFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXFaxServerFacadeSoap", Namespace="http://www.pbxvendor.example")]
    public class ALTALIXFaxServerFacadeWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        public ALTALIXFaxServerFacadeWse() {
            this.Url = global::TorveRia.Properties.Settings.Default.IpPbxCDSClientLib_WSFaxServerFacade_ALTALIXFaxServerFacade;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetInternalFaxNumberOwnerID", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetInternalFaxNumberOwnerID(string Number) {
            object[] results = this.Invoke("GetInternalFaxNumberOwnerID", new object[] {
                        Number});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetRegisteredFaxServer", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRegisteredFaxServer() {
            object[] results = this.Invoke("GetRegisteredFaxServer", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/RegisterFaxServer", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSecurityToken RegisterFaxServer(string szHost, int WSPort) {
            object[] results = this.Invoke("RegisterFaxServer", new object[] {
                        szHost,
                        WSPort});
            return ((TSecurityToken)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/UnregisterFaxServer", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UnregisterFaxServer(string szHost) {
            object[] results = this.Invoke("UnregisterFaxServer", new object[] {
                        szHost});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/checkSecurity", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkSecurity() {
            this.Invoke("checkSecurity", new object[0]);
        }
        
    }
}
