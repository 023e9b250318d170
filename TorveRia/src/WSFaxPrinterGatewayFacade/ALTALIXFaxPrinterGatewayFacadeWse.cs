// A WSE 3 client proxy (over the stand-in stubs/Wse3), in the form of the generated ASMX proxies beside it,
// with the operations that its callers use.
namespace TorveRia.WSFaxPrinterGatewayFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXFaxPrinterGatewayFacadeSoap", Namespace="http://www.pbxvendor.example")]
    public class ALTALIXFaxPrinterGatewayFacadeWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        public ALTALIXFaxPrinterGatewayFacadeWse() {
            this.Url = global::TorveRia.Properties.Settings.Default.IpPbxCDSClientLib_WSFaxPrinterGatewayFacade_ALTALIXFaxPrinterGatewayFacade;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/checkSecurity", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkSecurity() {
            this.Invoke("checkSecurity", new object[0]);
        }
        
    }
}
