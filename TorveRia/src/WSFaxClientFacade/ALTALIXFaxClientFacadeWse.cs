// A WSE 3 client proxy (over the stand-in stubs/Wse3), in the form of the generated ASMX proxies beside it,
// with the operations that its callers use.
namespace TorveRia.WSFaxClientFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXFaxClientFacadeSoap", Namespace="http://www.pbxvendor.example")]
    public class ALTALIXFaxClientFacadeWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        public ALTALIXFaxClientFacadeWse() {
            this.Url = global::TorveRia.Properties.Settings.Default.IpPbxCDSClientLib_WSFaxClientFacade_ALTALIXFaxClientFacade;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetFaxNumbers", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetFaxNumbers() {
            object[] results = this.Invoke("GetFaxNumbers", new object[0]);
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetIFBConfig", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetIFBConfig(out bool bIsActive, out string strMaster, out string strStandby) {
            object[] results = this.Invoke("GetIFBConfig", new object[0]);
            bIsActive = ((bool)(results[1]));
            strMaster = ((string)(results[2]));
            strStandby = ((string)(results[3]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetLocalSettings", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TFaxClientLocalConfigEntry GetLocalSettings(int UserID) {
            object[] results = this.Invoke("GetLocalSettings", new object[] {
                        UserID});
            return ((TFaxClientLocalConfigEntry)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/IsIpPbxServerActive", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsIpPbxServerActive() {
            object[] results = this.Invoke("IsIpPbxServerActive", new object[0]);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetLocalSettings", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetLocalSettings(int UserID, TFaxClientLocalConfigEntry Entry) {
            this.Invoke("SetLocalSettings", new object[] {
                        UserID,
                        Entry});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/checkSecurity", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkSecurity() {
            this.Invoke("checkSecurity", new object[0]);
        }
        
    }
}
