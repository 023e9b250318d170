namespace TorveRia.WSPortManagerFacade {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXPortManagerFacadeSoap", Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public partial class ALTALIXPortManagerFacade : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getValueListsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortsByPortIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllProviderProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProviderProfileByIDOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ALTALIXPortManagerFacade() {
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.oblero.de", IsNullable=false)]
    public partial class IpPbxSoapHeader : System.Web.Services.Protocols.SoapHeader {


        private string selectedIpPbxUserNameField;

        /// <remarks/>
        public string SelectedIpPbxUserName {
            get {
                return this.selectedIpPbxUserNameField;
            }
            set {
                this.selectedIpPbxUserNameField = value;
            }
        }
        
        private string clientVersionField;
        
        /// <remarks/>
        public string ClientVersion {
            get {
                return this.clientVersionField;
            }
            set {
                this.clientVersionField = value;
            }
        }
        
        private string[] plainTokenField;
        
        /// <remarks/>
        public string[] PlainToken {
            get {
                return this.plainTokenField;
            }
            set {
                this.plainTokenField = value;
            }
        }
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TProviderProfileEntry {
        
        private System.Guid m_DataRowIdField;
        
        /// <remarks/>
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        private int m_ProviderProfileIDField;
        
        /// <remarks/>
        public int m_ProviderProfileID {
            get {
                return this.m_ProviderProfileIDField;
            }
            set {
                this.m_ProviderProfileIDField = value;
            }
        }
        
        private bool m_ProviderProfileID_Is_NullField;
        
        /// <remarks/>
        public bool m_ProviderProfileID_Is_Null {
            get {
                return this.m_ProviderProfileID_Is_NullField;
            }
            set {
                this.m_ProviderProfileID_Is_NullField = value;
            }
        }
        
        private string m_ProviderIDField;
        
        /// <remarks/>
        public string m_ProviderID {
            get {
                return this.m_ProviderIDField;
            }
            set {
                this.m_ProviderIDField = value;
            }
        }
        
        private bool m_ProviderID_Is_NullField;
        
        /// <remarks/>
        public bool m_ProviderID_Is_Null {
            get {
                return this.m_ProviderID_Is_NullField;
            }
            set {
                this.m_ProviderID_Is_NullField = value;
            }
        }
        
        private string m_ProviderNameField;
        
        /// <remarks/>
        public string m_ProviderName {
            get {
                return this.m_ProviderNameField;
            }
            set {
                this.m_ProviderNameField = value;
            }
        }
        
        private bool m_ProviderName_Is_NullField;
        
        /// <remarks/>
        public bool m_ProviderName_Is_Null {
            get {
                return this.m_ProviderName_Is_NullField;
            }
            set {
                this.m_ProviderName_Is_NullField = value;
            }
        }
        
        private string m_ProfileTypeField;
        
        /// <remarks/>
        public string m_ProfileType {
            get {
                return this.m_ProfileTypeField;
            }
            set {
                this.m_ProfileTypeField = value;
            }
        }
        
        private bool m_ProfileType_Is_NullField;
        
        /// <remarks/>
        public bool m_ProfileType_Is_Null {
            get {
                return this.m_ProfileType_Is_NullField;
            }
            set {
                this.m_ProfileType_Is_NullField = value;
            }
        }
        
        private int m_FileIDField;
        
        /// <remarks/>
        public int m_FileID {
            get {
                return this.m_FileIDField;
            }
            set {
                this.m_FileIDField = value;
            }
        }
        
        private bool m_FileID_Is_NullField;
        
        /// <remarks/>
        public bool m_FileID_Is_Null {
            get {
                return this.m_FileID_Is_NullField;
            }
            set {
                this.m_FileID_Is_NullField = value;
            }
        }
        
        private string m_NodeField;
        
        /// <remarks/>
        public string m_Node {
            get {
                return this.m_NodeField;
            }
            set {
                this.m_NodeField = value;
            }
        }
        
        private bool m_Node_Is_NullField;
        
        /// <remarks/>
        public bool m_Node_Is_Null {
            get {
                return this.m_Node_Is_NullField;
            }
            set {
                this.m_Node_Is_NullField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TPortBundleLineOutNumReplEntry {
        
        private System.Guid m_DataRowIdField;
        
        /// <remarks/>
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        private int m_EntryIDField;
        
        /// <remarks/>
        public int m_EntryID {
            get {
                return this.m_EntryIDField;
            }
            set {
                this.m_EntryIDField = value;
            }
        }
        
        private bool m_EntryID_Is_NullField;
        
        /// <remarks/>
        public bool m_EntryID_Is_Null {
            get {
                return this.m_EntryID_Is_NullField;
            }
            set {
                this.m_EntryID_Is_NullField = value;
            }
        }
        
        private int m_PortBundleIDField;
        
        /// <remarks/>
        public int m_PortBundleID {
            get {
                return this.m_PortBundleIDField;
            }
            set {
                this.m_PortBundleIDField = value;
            }
        }
        
        private bool m_PortBundleID_Is_NullField;
        
        /// <remarks/>
        public bool m_PortBundleID_Is_Null {
            get {
                return this.m_PortBundleID_Is_NullField;
            }
            set {
                this.m_PortBundleID_Is_NullField = value;
            }
        }
        
        private string m_NumberField;
        
        /// <remarks/>
        public string m_Number {
            get {
                return this.m_NumberField;
            }
            set {
                this.m_NumberField = value;
            }
        }
        
        private bool m_Number_Is_NullField;
        
        /// <remarks/>
        public bool m_Number_Is_Null {
            get {
                return this.m_Number_Is_NullField;
            }
            set {
                this.m_Number_Is_NullField = value;
            }
        }
        
        private short m_PartyTypeField;
        
        /// <remarks/>
        public short m_PartyType {
            get {
                return this.m_PartyTypeField;
            }
            set {
                this.m_PartyTypeField = value;
            }
        }
        
        private bool m_PartyType_Is_NullField;
        
        /// <remarks/>
        public bool m_PartyType_Is_Null {
            get {
                return this.m_PartyType_Is_NullField;
            }
            set {
                this.m_PartyType_Is_NullField = value;
            }
        }
        
        private short m_ReplacementTypeField;
        
        /// <remarks/>
        public short m_ReplacementType {
            get {
                return this.m_ReplacementTypeField;
            }
            set {
                this.m_ReplacementTypeField = value;
            }
        }
        
        private bool m_ReplacementType_Is_NullField;
        
        /// <remarks/>
        public bool m_ReplacementType_Is_Null {
            get {
                return this.m_ReplacementType_Is_NullField;
            }
            set {
                this.m_ReplacementType_Is_NullField = value;
            }
        }
        
        private string m_ReplacementField;
        
        /// <remarks/>
        public string m_Replacement {
            get {
                return this.m_ReplacementField;
            }
            set {
                this.m_ReplacementField = value;
            }
        }
        
        private bool m_Replacement_Is_NullField;
        
        /// <remarks/>
        public bool m_Replacement_Is_Null {
            get {
                return this.m_Replacement_Is_NullField;
            }
            set {
                this.m_Replacement_Is_NullField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public partial class TPortBundleParameterEntry {
        
        private System.Guid m_DataRowIdField;
        
        /// <remarks/>
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        private int m_EntryIDField;
        
        /// <remarks/>
        public int m_EntryID {
            get {
                return this.m_EntryIDField;
            }
            set {
                this.m_EntryIDField = value;
            }
        }
        
        private bool m_EntryID_Is_NullField;
        
        /// <remarks/>
        public bool m_EntryID_Is_Null {
            get {
                return this.m_EntryID_Is_NullField;
            }
            set {
                this.m_EntryID_Is_NullField = value;
            }
        }
        
        private int m_PortBundleIDField;
        
        /// <remarks/>
        public int m_PortBundleID {
            get {
                return this.m_PortBundleIDField;
            }
            set {
                this.m_PortBundleIDField = value;
            }
        }
        
        private bool m_PortBundleID_Is_NullField;
        
        /// <remarks/>
        public bool m_PortBundleID_Is_Null {
            get {
                return this.m_PortBundleID_Is_NullField;
            }
            set {
                this.m_PortBundleID_Is_NullField = value;
            }
        }
        
        private string m_NameField;
        
        /// <remarks/>
        public string m_Name {
            get {
                return this.m_NameField;
            }
            set {
                this.m_NameField = value;
            }
        }
        
        private bool m_Name_Is_NullField;
        
        /// <remarks/>
        public bool m_Name_Is_Null {
            get {
                return this.m_Name_Is_NullField;
            }
            set {
                this.m_Name_Is_NullField = value;
            }
        }
        
        private short m_ValueTypeField;
        
        /// <remarks/>
        public short m_ValueType {
            get {
                return this.m_ValueTypeField;
            }
            set {
                this.m_ValueTypeField = value;
            }
        }
        
        private bool m_ValueType_Is_NullField;
        
        /// <remarks/>
        public bool m_ValueType_Is_Null {
            get {
                return this.m_ValueType_Is_NullField;
            }
            set {
                this.m_ValueType_Is_NullField = value;
            }
        }
        
        private string m_ValueStringField;
        
        /// <remarks/>
        public string m_ValueString {
            get {
                return this.m_ValueStringField;
            }
            set {
                this.m_ValueStringField = value;
            }
        }
        
        private bool m_ValueString_Is_NullField;
        
        /// <remarks/>
        public bool m_ValueString_Is_Null {
            get {
                return this.m_ValueString_Is_NullField;
            }
            set {
                this.m_ValueString_Is_NullField = value;
            }
        }
        
        private string m_ValueTextField;
        
        /// <remarks/>
        public string m_ValueText {
            get {
                return this.m_ValueTextField;
            }
            set {
                this.m_ValueTextField = value;
            }
        }
        
        private bool m_ValueText_Is_NullField;
        
        /// <remarks/>
        public bool m_ValueText_Is_Null {
            get {
                return this.m_ValueText_Is_NullField;
            }
            set {
                this.m_ValueText_Is_NullField = value;
            }
        }
        
        private int m_ValueIntField;
        
        /// <remarks/>
        public int m_ValueInt {
            get {
                return this.m_ValueIntField;
            }
            set {
                this.m_ValueIntField = value;
            }
        }
        
        private bool m_ValueInt_Is_NullField;
        
        /// <remarks/>
        public bool m_ValueInt_Is_Null {
            get {
                return this.m_ValueInt_Is_NullField;
            }
            set {
                this.m_ValueInt_Is_NullField = value;
            }
        }
        
        private decimal m_ValueDecimalField;
        
        /// <remarks/>
        public decimal m_ValueDecimal {
            get {
                return this.m_ValueDecimalField;
            }
            set {
                this.m_ValueDecimalField = value;
            }
        }
        
        private bool m_ValueDecimal_Is_NullField;
        
        /// <remarks/>
        public bool m_ValueDecimal_Is_Null {
            get {
                return this.m_ValueDecimal_Is_NullField;
            }
            set {
                this.m_ValueDecimal_Is_NullField = value;
            }
        }
        
        private System.Guid m_ValueGuidField;
        
        /// <remarks/>
        public System.Guid m_ValueGuid {
            get {
                return this.m_ValueGuidField;
            }
            set {
                this.m_ValueGuidField = value;
            }
        }
        
        private bool m_ValueGuid_Is_NullField;
        
        /// <remarks/>
        public bool m_ValueGuid_Is_Null {
            get {
                return this.m_ValueGuid_Is_NullField;
            }
            set {
                this.m_ValueGuid_Is_NullField = value;
            }
        }
        
        private byte[] m_ValueBinaryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] m_ValueBinary {
            get {
                return this.m_ValueBinaryField;
            }
            set {
                this.m_ValueBinaryField = value;
            }
        }
        
        private bool m_ValueBinary_Is_NullField;
        
        /// <remarks/>
        public bool m_ValueBinary_Is_Null {
            get {
                return this.m_ValueBinary_Is_NullField;
            }
            set {
                this.m_ValueBinary_Is_NullField = value;
            }
        }
        
        private bool m_ValueBitField;
        
        /// <remarks/>
        public bool m_ValueBit {
            get {
                return this.m_ValueBitField;
            }
            set {
                this.m_ValueBitField = value;
            }
        }
        
        private bool m_ValueBit_Is_NullField;
        
        /// <remarks/>
        public bool m_ValueBit_Is_Null {
            get {
                return this.m_ValueBit_Is_NullField;
            }
            set {
                this.m_ValueBit_Is_NullField = value;
            }
        }
    }
}
