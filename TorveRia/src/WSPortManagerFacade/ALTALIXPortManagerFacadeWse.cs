// The same service proxy as ALTALIXPortManagerFacade, on the WSE 3 client protocol (security context, policies).
namespace TorveRia.WSPortManagerFacade {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXPortManagerFacadeSoap", Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public class ALTALIXPortManagerFacadeWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getValueListsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortsByPortIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllProviderProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProviderProfileByIDOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ALTALIXPortManagerFacadeWse() {
            this.Url = "http://localhost:42368/ConfigDataStore/WS1_1/ALTALIXPortManagerFacade.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public IpPbxSoapHeader IpPbxSoapHeaderValue {
            get {
                return this.ipPbxSoapHeaderValueField;
            }
            set {
                this.ipPbxSoapHeaderValueField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event checkSecurityCompletedEventHandler checkSecurityCompleted;
        
        /// <remarks/>
        public event getValueListsCompletedEventHandler getValueListsCompleted;
        
        /// <remarks/>
        public event GetPortEnumCompletedEventHandler GetPortEnumCompleted;
        
        /// <remarks/>
        public event GetPortsByPortIDCompletedEventHandler GetPortsByPortIDCompleted;
        
        /// <remarks/>
        public event GetAllProviderProfilesCompletedEventHandler GetAllProviderProfilesCompleted;
        
        /// <remarks/>
        public event GetProviderProfileByIDCompletedEventHandler GetProviderProfileByIDCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/checkSecurity", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkSecurity() {
            this.Invoke("checkSecurity", new object[0]);
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincheckSecurity(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkSecurity", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public void EndcheckSecurity(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void checkSecurityAsync() {
            this.checkSecurityAsync(null);
        }
        
        /// <remarks/>
        public void checkSecurityAsync(object userState) {
            if ((this.checkSecurityOperationCompleted == null)) {
                this.checkSecurityOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckSecurityOperationCompleted);
            }
            this.InvokeAsync("checkSecurity", new object[0], this.checkSecurityOperationCompleted, userState);
        }
        
        private void OncheckSecurityOperationCompleted(object arg) {
            if ((this.checkSecurityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkSecurityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getValueLists", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TValueList[] getValueLists(uint ValueLists) {
            object[] results = this.Invoke("getValueLists", new object[] {
                        ValueLists});
            return ((TValueList[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetValueLists(uint ValueLists, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getValueLists", new object[] {
                        ValueLists}, callback, asyncState);
        }
        
        /// <remarks/>
        public TValueList[] EndgetValueLists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TValueList[])(results[0]));
        }
        
        /// <remarks/>
        public void getValueListsAsync(uint ValueLists) {
            this.getValueListsAsync(ValueLists, null);
        }
        
        /// <remarks/>
        public void getValueListsAsync(uint ValueLists, object userState) {
            if ((this.getValueListsOperationCompleted == null)) {
                this.getValueListsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetValueListsOperationCompleted);
            }
            this.InvokeAsync("getValueLists", new object[] {
                        ValueLists}, this.getValueListsOperationCompleted, userState);
        }
        
        private void OngetValueListsOperationCompleted(object arg) {
            if ((this.getValueListsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getValueListsCompleted(this, new getValueListsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPortEnum", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPortEnum GetPortEnum(short PortBundleType, string Host) {
            object[] results = this.Invoke("GetPortEnum", new object[] {
                        PortBundleType,
                        Host});
            return ((TPortEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPortEnum(short PortBundleType, string Host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPortEnum", new object[] {
                        PortBundleType,
                        Host}, callback, asyncState);
        }
        
        /// <remarks/>
        public TPortEnum EndGetPortEnum(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPortEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetPortEnumAsync(short PortBundleType, string Host) {
            this.GetPortEnumAsync(PortBundleType, Host, null);
        }
        
        /// <remarks/>
        public void GetPortEnumAsync(short PortBundleType, string Host, object userState) {
            if ((this.GetPortEnumOperationCompleted == null)) {
                this.GetPortEnumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortEnumOperationCompleted);
            }
            this.InvokeAsync("GetPortEnum", new object[] {
                        PortBundleType,
                        Host}, this.GetPortEnumOperationCompleted, userState);
        }
        
        private void OnGetPortEnumOperationCompleted(object arg) {
            if ((this.GetPortEnumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortEnumCompleted(this, new GetPortEnumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPortsByPortID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPortEnum GetPortsByPortID(int PortID) {
            object[] results = this.Invoke("GetPortsByPortID", new object[] {
                        PortID});
            return ((TPortEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPortsByPortID(int PortID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPortsByPortID", new object[] {
                        PortID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TPortEnum EndGetPortsByPortID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPortEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetPortsByPortIDAsync(int PortID) {
            this.GetPortsByPortIDAsync(PortID, null);
        }
        
        /// <remarks/>
        public void GetPortsByPortIDAsync(int PortID, object userState) {
            if ((this.GetPortsByPortIDOperationCompleted == null)) {
                this.GetPortsByPortIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortsByPortIDOperationCompleted);
            }
            this.InvokeAsync("GetPortsByPortID", new object[] {
                        PortID}, this.GetPortsByPortIDOperationCompleted, userState);
        }
        
        private void OnGetPortsByPortIDOperationCompleted(object arg) {
            if ((this.GetPortsByPortIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortsByPortIDCompleted(this, new GetPortsByPortIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAllProviderProfiles", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TProviderProfileEnum GetAllProviderProfiles() {
            object[] results = this.Invoke("GetAllProviderProfiles", new object[0]);
            return ((TProviderProfileEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllProviderProfiles(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllProviderProfiles", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public TProviderProfileEnum EndGetAllProviderProfiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TProviderProfileEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllProviderProfilesAsync() {
            this.GetAllProviderProfilesAsync(null);
        }
        
        /// <remarks/>
        public void GetAllProviderProfilesAsync(object userState) {
            if ((this.GetAllProviderProfilesOperationCompleted == null)) {
                this.GetAllProviderProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllProviderProfilesOperationCompleted);
            }
            this.InvokeAsync("GetAllProviderProfiles", new object[0], this.GetAllProviderProfilesOperationCompleted, userState);
        }
        
        private void OnGetAllProviderProfilesOperationCompleted(object arg) {
            if ((this.GetAllProviderProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllProviderProfilesCompleted(this, new GetAllProviderProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetProviderProfileByID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TProviderProfileEnum GetProviderProfileByID(string providerID) {
            object[] results = this.Invoke("GetProviderProfileByID", new object[] {
                        providerID});
            return ((TProviderProfileEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProviderProfileByID(string providerID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProviderProfileByID", new object[] {
                        providerID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TProviderProfileEnum EndGetProviderProfileByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TProviderProfileEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetProviderProfileByIDAsync(string providerID) {
            this.GetProviderProfileByIDAsync(providerID, null);
        }
        
        /// <remarks/>
        public void GetProviderProfileByIDAsync(string providerID, object userState) {
            if ((this.GetProviderProfileByIDOperationCompleted == null)) {
                this.GetProviderProfileByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProviderProfileByIDOperationCompleted);
            }
            this.InvokeAsync("GetProviderProfileByID", new object[] {
                        providerID}, this.GetProviderProfileByIDOperationCompleted, userState);
        }
        
        private void OnGetProviderProfileByIDOperationCompleted(object arg) {
            if ((this.GetProviderProfileByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProviderProfileByIDCompleted(this, new GetProviderProfileByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
