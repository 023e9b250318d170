// Operations of the server facade that the WSE work items call and the split WSE proxy lacks,
// as the plain proxy (WellaTia) declares them, and its URL helper.
namespace TorveRia.WSIppbxServerFacade {
    public partial class WellaTiaWse {
        /// <summary>
        /// GetAllUserNumberMappings sends the member named IpPbxSoapHeaderValue as a SOAP header,
        /// so that member must be set before the call. Invoke returns the response values by
        /// position: the return value at index 0, then each out parameter in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetAllUserNumberMappings", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserNumberMapping[] GetAllUserNumberMappings(out TUserInternalNumberMapping[] internalUserMappings) {
            // The operation takes no input, so an empty argument array is passed rather than null.
            object[] results = this.Invoke("GetAllUserNumberMappings", new object[0]);
            // The out parameter is read from index 1 and assigned before returning, as C# requires
            // on every normal exit. If Invoke throws, neither value is produced.
            internalUserMappings = ((TUserInternalNumberMapping[])(results[1]));
            return ((TUserNumberMapping[])(results[0]));
        }

        /// <summary>
        /// Invoke maps the argument array to this method's parameters by position, so the array
        /// order below must match the parameter list exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/IsCallAllowed", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool IsCallAllowed(int iCallingPartyID, int iCallingPartyType, string sNumber, string sPublicAccessPrefix) {
            object[] results = this.Invoke("IsCallAllowed", new object[] {
                        iCallingPartyID,
                        iCallingPartyType,
                        sNumber,
                        sPublicAccessPrefix});
            // The boxed response value is unboxed to bool; a missing or non-bool element would
            // throw here instead of returning false.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// The base64Binary response element is deserialized straight into the byte array returned
        /// below.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/ResetDynamicPortPSK", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ResetDynamicPortPSK(int PortID) {
            object[] results = this.Invoke("ResetDynamicPortPSK", new object[] {
                        PortID});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// This has the same shape as ResetDynamicPortPSK, but it is keyed by a user id instead of
        /// a port id.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/ResetDynamicUserPSK", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ResetDynamicUserPSK(int UserID) {
            object[] results = this.Invoke("ResetDynamicUserPSK", new object[] {
                        UserID});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// The response value is a Guid; since Guid is a value type, the cast below unboxes it and
        /// cannot yield null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/ResetLoginID", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public System.Guid ResetLoginID(int UserID) {
            object[] results = this.Invoke("ResetLoginID", new object[] {
                        UserID});
            return ((System.Guid)(results[0]));
        }

        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty URLs return false before parsing, because the Uri constructor would
            // throw on them.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed URL makes this constructor throw UriFormatException; the
            // method does not catch it.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
