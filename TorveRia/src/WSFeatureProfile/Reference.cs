namespace TorveRia.WSFeatureProfile {
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXFeatureProfileSoap", Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public class ALTALIXFeatureProfile : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderByListOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback reloadEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAssignedUserCountsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ALTALIXFeatureProfile() {
            this.Url = global::TorveRia.Properties.Settings.Default.IpPbxCDSClientLib_WSFeatureProfile_ALTALIXFeatureProfile;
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
        
        public event checkSecurityCompletedEventHandler checkSecurityCompleted;
        
        public event ClearCompletedEventHandler ClearCompleted;
        
        public event getOrderByListCompletedEventHandler getOrderByListCompleted;
        
        public event updateEntryCompletedEventHandler updateEntryCompleted;
        
        public event updateEnumCompletedEventHandler updateEnumCompleted;
        
        public event reloadEnumCompletedEventHandler reloadEnumCompleted;
        
        public event getEnumByIDCompletedEventHandler getEnumByIDCompleted;
        
        public event getEnumCompletedEventHandler getEnumCompleted;
        
        public event GetAssignedUserCountsCompletedEventHandler GetAssignedUserCountsCompleted;
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/checkSecurity", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkSecurity() {
            this.Invoke("checkSecurity", new object[0]);
        }
        
        public System.IAsyncResult BegincheckSecurity(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkSecurity", new object[0], callback, asyncState);
        }
        
        public void EndcheckSecurity(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void checkSecurityAsync() {
            this.checkSecurityAsync(null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/Clear", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Clear(System.Guid RowId) {
            this.Invoke("Clear", new object[] {
                        RowId});
        }
        
        public System.IAsyncResult BeginClear(System.Guid RowId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Clear", new object[] {
                        RowId}, callback, asyncState);
        }
        
        public void EndClear(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ClearAsync(System.Guid RowId) {
            this.ClearAsync(RowId, null);
        }
        
        public void ClearAsync(System.Guid RowId, object userState) {
            if ((this.ClearOperationCompleted == null)) {
                this.ClearOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearOperationCompleted);
            }
            this.InvokeAsync("Clear", new object[] {
                        RowId}, this.ClearOperationCompleted, userState);
        }
        
        private void OnClearOperationCompleted(object arg) {
            if ((this.ClearCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClearCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getOrderByList", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TOrderBy[] getOrderByList() {
            object[] results = this.Invoke("getOrderByList", new object[0]);
            return ((TOrderBy[])(results[0]));
        }
        
        public System.IAsyncResult BegingetOrderByList(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getOrderByList", new object[0], callback, asyncState);
        }
        
        public TOrderBy[] EndgetOrderByList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TOrderBy[])(results[0]));
        }
        
        public void getOrderByListAsync() {
            this.getOrderByListAsync(null);
        }
        
        public void getOrderByListAsync(object userState) {
            if ((this.getOrderByListOperationCompleted == null)) {
                this.getOrderByListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrderByListOperationCompleted);
            }
            this.InvokeAsync("getOrderByList", new object[0], this.getOrderByListOperationCompleted, userState);
        }
        
        private void OngetOrderByListOperationCompleted(object arg) {
            if ((this.getOrderByListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOrderByListCompleted(this, new getOrderByListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/updateEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateEntry(ref TFeatureProfileEntry entry, bool validateAndSave) {
            object[] results = this.Invoke("updateEntry", new object[] {
                        entry,
                        validateAndSave});
            entry = ((TFeatureProfileEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateEntry(TFeatureProfileEntry entry, bool validateAndSave, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateEntry", new object[] {
                        entry,
                        validateAndSave}, callback, asyncState);
        }
        
        public void EndupdateEntry(System.IAsyncResult asyncResult, out TFeatureProfileEntry entry) {
            object[] results = this.EndInvoke(asyncResult);
            entry = ((TFeatureProfileEntry)(results[0]));
        }
        
        public void updateEntryAsync(TFeatureProfileEntry entry, bool validateAndSave) {
            this.updateEntryAsync(entry, validateAndSave, null);
        }
        
        public void updateEntryAsync(TFeatureProfileEntry entry, bool validateAndSave, object userState) {
            if ((this.updateEntryOperationCompleted == null)) {
                this.updateEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateEntryOperationCompleted);
            }
            this.InvokeAsync("updateEntry", new object[] {
                        entry,
                        validateAndSave}, this.updateEntryOperationCompleted, userState);
        }
        
        private void OnupdateEntryOperationCompleted(object arg) {
            if ((this.updateEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateEntryCompleted(this, new updateEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/updateEnum", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateEnum(ref TFeatureProfileEnum tEnum) {
            object[] results = this.Invoke("updateEnum", new object[] {
                        tEnum});
            tEnum = ((TFeatureProfileEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateEnum(TFeatureProfileEnum tEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        public void EndupdateEnum(System.IAsyncResult asyncResult, out TFeatureProfileEnum tEnum) {
            object[] results = this.EndInvoke(asyncResult);
            tEnum = ((TFeatureProfileEnum)(results[0]));
        }
        
        public void updateEnumAsync(TFeatureProfileEnum tEnum) {
            this.updateEnumAsync(tEnum, null);
        }
        
        public void updateEnumAsync(TFeatureProfileEnum tEnum, object userState) {
            if ((this.updateEnumOperationCompleted == null)) {
                this.updateEnumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateEnumOperationCompleted);
            }
            this.InvokeAsync("updateEnum", new object[] {
                        tEnum}, this.updateEnumOperationCompleted, userState);
        }
        
        private void OnupdateEnumOperationCompleted(object arg) {
            if ((this.updateEnumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateEnumCompleted(this, new updateEnumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/reloadEnum", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TFeatureProfileEnum reloadEnum(ref TFeatureProfileEnum tEnum) {
            object[] results = this.Invoke("reloadEnum", new object[] {
                        tEnum});
            tEnum = ((TFeatureProfileEnum)(results[1]));
            return ((TFeatureProfileEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginreloadEnum(TFeatureProfileEnum tEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("reloadEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        public TFeatureProfileEnum EndreloadEnum(System.IAsyncResult asyncResult, out TFeatureProfileEnum tEnum) {
            object[] results = this.EndInvoke(asyncResult);
            tEnum = ((TFeatureProfileEnum)(results[1]));
            return ((TFeatureProfileEnum)(results[0]));
        }
        
        public void reloadEnumAsync(TFeatureProfileEnum tEnum) {
            this.reloadEnumAsync(tEnum, null);
        }
        
        public void reloadEnumAsync(TFeatureProfileEnum tEnum, object userState) {
            if ((this.reloadEnumOperationCompleted == null)) {
                this.reloadEnumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreloadEnumOperationCompleted);
            }
            this.InvokeAsync("reloadEnum", new object[] {
                        tEnum}, this.reloadEnumOperationCompleted, userState);
        }
        
        private void OnreloadEnumOperationCompleted(object arg) {
            if ((this.reloadEnumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reloadEnumCompleted(this, new reloadEnumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TFeatureProfileEnum getEnumByID(int ProfileID) {
            object[] results = this.Invoke("getEnumByID", new object[] {
                        ProfileID});
            return ((TFeatureProfileEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetEnumByID(int ProfileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumByID", new object[] {
                        ProfileID}, callback, asyncState);
        }
        
        public TFeatureProfileEnum EndgetEnumByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFeatureProfileEnum)(results[0]));
        }
        
        public void getEnumByIDAsync(int ProfileID) {
            this.getEnumByIDAsync(ProfileID, null);
        }
        
        public void getEnumByIDAsync(int ProfileID, object userState) {
            if ((this.getEnumByIDOperationCompleted == null)) {
                this.getEnumByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByIDOperationCompleted);
            }
            this.InvokeAsync("getEnumByID", new object[] {
                        ProfileID}, this.getEnumByIDOperationCompleted, userState);
        }
        
        private void OngetEnumByIDOperationCompleted(object arg) {
            if ((this.getEnumByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByIDCompleted(this, new getEnumByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnum", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TFeatureProfileEnum getEnum() {
            object[] results = this.Invoke("getEnum", new object[0]);
            return ((TFeatureProfileEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetEnum(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnum", new object[0], callback, asyncState);
        }
        
        public TFeatureProfileEnum EndgetEnum(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFeatureProfileEnum)(results[0]));
        }
        
        public void getEnumAsync() {
            this.getEnumAsync(null);
        }
        
        public void getEnumAsync(object userState) {
            if ((this.getEnumOperationCompleted == null)) {
                this.getEnumOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumOperationCompleted);
            }
            this.InvokeAsync("getEnum", new object[0], this.getEnumOperationCompleted, userState);
        }
        
        private void OngetEnumOperationCompleted(object arg) {
            if ((this.getEnumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumCompleted(this, new getEnumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAssignedUserCounts", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] GetAssignedUserCounts(int[] ProfileIDs) {
            object[] results = this.Invoke("GetAssignedUserCounts", new object[] {
                        ProfileIDs});
            return ((int[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAssignedUserCounts(int[] ProfileIDs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAssignedUserCounts", new object[] {
                        ProfileIDs}, callback, asyncState);
        }
        
        public int[] EndGetAssignedUserCounts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int[])(results[0]));
        }
        
        public void GetAssignedUserCountsAsync(int[] ProfileIDs) {
            this.GetAssignedUserCountsAsync(ProfileIDs, null);
        }
        
        public void GetAssignedUserCountsAsync(int[] ProfileIDs, object userState) {
            if ((this.GetAssignedUserCountsOperationCompleted == null)) {
                this.GetAssignedUserCountsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAssignedUserCountsOperationCompleted);
            }
            this.InvokeAsync("GetAssignedUserCounts", new object[] {
                        ProfileIDs}, this.GetAssignedUserCountsOperationCompleted, userState);
        }
        
        private void OnGetAssignedUserCountsOperationCompleted(object arg) {
            if ((this.GetAssignedUserCountsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAssignedUserCountsCompleted(this, new GetAssignedUserCountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.oblero.de", IsNullable=false)]
    public class IpPbxSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string selectedIpPbxUserNameField;
        
        private string clientVersionField;
        
        private string[] plainTokenField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public IpPbxSoapHeader() {
        }
        
        public string SelectedIpPbxUserName {
            get {
                return this.selectedIpPbxUserNameField;
            }
            set {
                this.selectedIpPbxUserNameField = value;
            }
        }
        
        public string ClientVersion {
            get {
                return this.clientVersionField;
            }
            set {
                this.clientVersionField = value;
            }
        }
        
        public string[] PlainToken {
            get {
                return this.plainTokenField;
            }
            set {
                this.plainTokenField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TFeatureEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_EntryIDField;

        private bool m_EntryID_Is_NullField;
        
        private int m_FeatureProfileIDField;

        private bool m_FeatureProfileID_Is_NullField;
        
        private System.Guid m_FeatureIDField;

        private bool m_FeatureID_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_EntryID {
            get {
                return this.m_EntryIDField;
            }
            set {
                this.m_EntryIDField = value;
            }
        }
        
        public bool m_EntryID_Is_Null {
            get {
                return this.m_EntryID_Is_NullField;
            }
            set {
                this.m_EntryID_Is_NullField = value;
            }
        }
        
        public int m_FeatureProfileID {
            get {
                return this.m_FeatureProfileIDField;
            }
            set {
                this.m_FeatureProfileIDField = value;
            }
        }
        
        public bool m_FeatureProfileID_Is_Null {
            get {
                return this.m_FeatureProfileID_Is_NullField;
            }
            set {
                this.m_FeatureProfileID_Is_NullField = value;
            }
        }
        
        public System.Guid m_FeatureID {
            get {
                return this.m_FeatureIDField;
            }
            set {
                this.m_FeatureIDField = value;
            }
        }
        
        public bool m_FeatureID_Is_Null {
            get {
                return this.m_FeatureID_Is_NullField;
            }
            set {
                this.m_FeatureID_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TFeatureProfileEntry {
        
        private System.Guid m_DataRowIdField;
        
        private TFeatureEnum m_TFeatureEnumField;
        
        private int m_FeatureProfileIDField;

        private bool m_FeatureProfileID_Is_NullField;
        
        private string m_NameField;

        private bool m_Name_Is_NullField;
        
        private string m_DescriptionField;

        private bool m_Description_Is_NullField;
        
        private string m_DisplayNameField;

        private bool m_DisplayName_Is_NullField;
        
        private int m_MaxUsersField;

        private bool m_MaxUsers_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public TFeatureEnum m_TFeatureEnum {
            get {
                return this.m_TFeatureEnumField;
            }
            set {
                this.m_TFeatureEnumField = value;
            }
        }
        
        public int m_FeatureProfileID {
            get {
                return this.m_FeatureProfileIDField;
            }
            set {
                this.m_FeatureProfileIDField = value;
            }
        }
        
        public bool m_FeatureProfileID_Is_Null {
            get {
                return this.m_FeatureProfileID_Is_NullField;
            }
            set {
                this.m_FeatureProfileID_Is_NullField = value;
            }
        }
        
        public string m_Name {
            get {
                return this.m_NameField;
            }
            set {
                this.m_NameField = value;
            }
        }
        
        public bool m_Name_Is_Null {
            get {
                return this.m_Name_Is_NullField;
            }
            set {
                this.m_Name_Is_NullField = value;
            }
        }
        
        public string m_Description {
            get {
                return this.m_DescriptionField;
            }
            set {
                this.m_DescriptionField = value;
            }
        }
        
        public bool m_Description_Is_Null {
            get {
                return this.m_Description_Is_NullField;
            }
            set {
                this.m_Description_Is_NullField = value;
            }
        }
        
        public string m_DisplayName {
            get {
                return this.m_DisplayNameField;
            }
            set {
                this.m_DisplayNameField = value;
            }
        }
        
        public bool m_DisplayName_Is_Null {
            get {
                return this.m_DisplayName_Is_NullField;
            }
            set {
                this.m_DisplayName_Is_NullField = value;
            }
        }
        
        public int m_MaxUsers {
            get {
                return this.m_MaxUsersField;
            }
            set {
                this.m_MaxUsersField = value;
            }
        }
        
        public bool m_MaxUsers_Is_Null {
            get {
                return this.m_MaxUsers_Is_NullField;
            }
            set {
                this.m_MaxUsers_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getOrderByListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getOrderByListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TOrderBy[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TOrderBy[])(this.results[0]));
            }
        }
    }
}
