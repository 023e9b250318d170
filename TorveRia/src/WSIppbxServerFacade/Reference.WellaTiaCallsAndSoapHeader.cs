namespace TorveRia.WSIppbxServerFacade {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class WellaTia : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public void GetRecordingCodecsAsync() {
            this.GetRecordingCodecsAsync(null);
        }

        public void GetRecordingCodecsAsync(object userState) {
            if ((this.GetRecordingCodecsOperationCompleted == null)) {
                this.GetRecordingCodecsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordingCodecsOperationCompleted);
            }
            this.InvokeAsync("GetRecordingCodecs", new object[0], this.GetRecordingCodecsOperationCompleted, userState);
        }

        private void OnGetRecordingCodecsOperationCompleted(object arg) {
            if ((this.GetRecordingCodecsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecordingCodecsCompleted(this, new GetRecordingCodecsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetUserParallelCalls", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetUserParallelCalls(int UserID) {
            object[] results = this.Invoke("GetUserParallelCalls", new object[] {
                        UserID});
            return ((string[])(results[0]));
        }

        public System.IAsyncResult BeginGetUserParallelCalls(int UserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserParallelCalls", new object[] {
                        UserID}, callback, asyncState);
        }

        public string[] EndGetUserParallelCalls(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }

        public void GetUserParallelCallsAsync(int UserID) {
            this.GetUserParallelCallsAsync(UserID, null);
        }

        public void GetUserParallelCallsAsync(int UserID, object userState) {
            if ((this.GetUserParallelCallsOperationCompleted == null)) {
                this.GetUserParallelCallsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserParallelCallsOperationCompleted);
            }
            this.InvokeAsync("GetUserParallelCalls", new object[] {
                        UserID}, this.GetUserParallelCallsOperationCompleted, userState);
        }

        private void OnGetUserParallelCallsOperationCompleted(object arg) {
            if ((this.GetUserParallelCallsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserParallelCallsCompleted(this, new GetUserParallelCallsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetAllowedInternalNumbers", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAllowedInternalNumbers(int UserID) {
            object[] results = this.Invoke("GetAllowedInternalNumbers", new object[] {
                        UserID});
            return ((string[])(results[0]));
        }

        public System.IAsyncResult BeginGetAllowedInternalNumbers(int UserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllowedInternalNumbers", new object[] {
                        UserID}, callback, asyncState);
        }

        public string[] EndGetAllowedInternalNumbers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }

        public void GetAllowedInternalNumbersAsync(int UserID) {
            this.GetAllowedInternalNumbersAsync(UserID, null);
        }

        public void GetAllowedInternalNumbersAsync(int UserID, object userState) {
            if ((this.GetAllowedInternalNumbersOperationCompleted == null)) {
                this.GetAllowedInternalNumbersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllowedInternalNumbersOperationCompleted);
            }
            this.InvokeAsync("GetAllowedInternalNumbers", new object[] {
                        UserID}, this.GetAllowedInternalNumbersOperationCompleted, userState);
        }

        private void OnGetAllowedInternalNumbersOperationCompleted(object arg) {
            if ((this.GetAllowedInternalNumbersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllowedInternalNumbersCompleted(this, new GetAllowedInternalNumbersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/ResetLoginID", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public System.Guid ResetLoginID(int UserID) {
            object[] results = this.Invoke("ResetLoginID", new object[] {
                        UserID});
            return ((System.Guid)(results[0]));
        }

        public System.IAsyncResult BeginResetLoginID(int UserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetLoginID", new object[] {
                        UserID}, callback, asyncState);
        }

        public System.Guid EndResetLoginID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid)(results[0]));
        }

        public void ResetLoginIDAsync(int UserID) {
            this.ResetLoginIDAsync(UserID, null);
        }

        public void ResetLoginIDAsync(int UserID, object userState) {
            if ((this.ResetLoginIDOperationCompleted == null)) {
                this.ResetLoginIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetLoginIDOperationCompleted);
            }
            this.InvokeAsync("ResetLoginID", new object[] {
                        UserID}, this.ResetLoginIDOperationCompleted, userState);
        }

        private void OnResetLoginIDOperationCompleted(object arg) {
            if ((this.ResetLoginIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResetLoginIDCompleted(this, new ResetLoginIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/ResetDynamicUserPSK", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ResetDynamicUserPSK(int UserID) {
            object[] results = this.Invoke("ResetDynamicUserPSK", new object[] {
                        UserID});
            return ((byte[])(results[0]));
        }

        public System.IAsyncResult BeginResetDynamicUserPSK(int UserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetDynamicUserPSK", new object[] {
                        UserID}, callback, asyncState);
        }

        public byte[] EndResetDynamicUserPSK(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }

        public void ResetDynamicUserPSKAsync(int UserID) {
            this.ResetDynamicUserPSKAsync(UserID, null);
        }

        public void ResetDynamicUserPSKAsync(int UserID, object userState) {
            if ((this.ResetDynamicUserPSKOperationCompleted == null)) {
                this.ResetDynamicUserPSKOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetDynamicUserPSKOperationCompleted);
            }
            this.InvokeAsync("ResetDynamicUserPSK", new object[] {
                        UserID}, this.ResetDynamicUserPSKOperationCompleted, userState);
        }

        private void OnResetDynamicUserPSKOperationCompleted(object arg) {
            if ((this.ResetDynamicUserPSKCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResetDynamicUserPSKCompleted(this, new ResetDynamicUserPSKCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/ResetDynamicPortPSK", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ResetDynamicPortPSK(int PortID) {
            object[] results = this.Invoke("ResetDynamicPortPSK", new object[] {
                        PortID});
            return ((byte[])(results[0]));
        }

        public System.IAsyncResult BeginResetDynamicPortPSK(int PortID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetDynamicPortPSK", new object[] {
                        PortID}, callback, asyncState);
        }

        public byte[] EndResetDynamicPortPSK(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }

        public void ResetDynamicPortPSKAsync(int PortID) {
            this.ResetDynamicPortPSKAsync(PortID, null);
        }

        public void ResetDynamicPortPSKAsync(int PortID, object userState) {
            if ((this.ResetDynamicPortPSKOperationCompleted == null)) {
                this.ResetDynamicPortPSKOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetDynamicPortPSKOperationCompleted);
            }
            this.InvokeAsync("ResetDynamicPortPSK", new object[] {
                        PortID}, this.ResetDynamicPortPSKOperationCompleted, userState);
        }

        private void OnResetDynamicPortPSKOperationCompleted(object arg) {
            if ((this.ResetDynamicPortPSKCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResetDynamicPortPSKCompleted(this, new ResetDynamicPortPSKCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/FullSync", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FullSync(bool Public, bool Internal) {
            this.Invoke("FullSync", new object[] {
                        Public,
                        Internal});
        }

        public System.IAsyncResult BeginFullSync(bool Public, bool Internal, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FullSync", new object[] {
                        Public,
                        Internal}, callback, asyncState);
        }

        public void EndFullSync(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void FullSyncAsync(bool Public, bool Internal) {
            this.FullSyncAsync(Public, Internal, null);
        }

        public void FullSyncAsync(bool Public, bool Internal, object userState) {
            if ((this.FullSyncOperationCompleted == null)) {
                this.FullSyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFullSyncOperationCompleted);
            }
            this.InvokeAsync("FullSync", new object[] {
                        Public,
                        Internal}, this.FullSyncOperationCompleted, userState);
        }

        private void OnFullSyncOperationCompleted(object arg) {
            if ((this.FullSyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FullSyncCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetAllPresenceContexts", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TSiteContext[] GetAllPresenceContexts() {
            object[] results = this.Invoke("GetAllPresenceContexts", new object[0]);
            return ((TSiteContext[])(results[0]));
        }

        public System.IAsyncResult BeginGetAllPresenceContexts(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPresenceContexts", new object[0], callback, asyncState);
        }

        public TSiteContext[] EndGetAllPresenceContexts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TSiteContext[])(results[0]));
        }

        public void GetAllPresenceContextsAsync() {
            this.GetAllPresenceContextsAsync(null);
        }

        public void GetAllPresenceContextsAsync(object userState) {
            if ((this.GetAllPresenceContextsOperationCompleted == null)) {
                this.GetAllPresenceContextsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPresenceContextsOperationCompleted);
            }
            this.InvokeAsync("GetAllPresenceContexts", new object[0], this.GetAllPresenceContextsOperationCompleted, userState);
        }

        private void OnGetAllPresenceContextsOperationCompleted(object arg) {
            if ((this.GetAllPresenceContextsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPresenceContextsCompleted(this, new GetAllPresenceContextsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetAllUserNumberMappings", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserNumberMapping[] GetAllUserNumberMappings(out TUserInternalNumberMapping[] internalUserMappings) {
            object[] results = this.Invoke("GetAllUserNumberMappings", new object[0]);
            internalUserMappings = ((TUserInternalNumberMapping[])(results[1]));
            return ((TUserNumberMapping[])(results[0]));
        }

        public System.IAsyncResult BeginGetAllUserNumberMappings(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllUserNumberMappings", new object[0], callback, asyncState);
        }

        public TUserNumberMapping[] EndGetAllUserNumberMappings(System.IAsyncResult asyncResult, out TUserInternalNumberMapping[] internalUserMappings) {
            object[] results = this.EndInvoke(asyncResult);
            internalUserMappings = ((TUserInternalNumberMapping[])(results[1]));
            return ((TUserNumberMapping[])(results[0]));
        }

        public void GetAllUserNumberMappingsAsync() {
            this.GetAllUserNumberMappingsAsync(null);
        }

        public void GetAllUserNumberMappingsAsync(object userState) {
            if ((this.GetAllUserNumberMappingsOperationCompleted == null)) {
                this.GetAllUserNumberMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllUserNumberMappingsOperationCompleted);
            }
            this.InvokeAsync("GetAllUserNumberMappings", new object[0], this.GetAllUserNumberMappingsOperationCompleted, userState);
        }

        private void OnGetAllUserNumberMappingsOperationCompleted(object arg) {
            if ((this.GetAllUserNumberMappingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllUserNumberMappingsCompleted(this, new GetAllUserNumberMappingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/IsCallAllowed", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool IsCallAllowed(int iCallingPartyID, int iCallingPartyType, string sNumber, string sPublicAccessPrefix) {
            object[] results = this.Invoke("IsCallAllowed", new object[] {
                        iCallingPartyID,
                        iCallingPartyType,
                        sNumber,
                        sPublicAccessPrefix});
            return ((bool)(results[0]));
        }

        public System.IAsyncResult BeginIsCallAllowed(int iCallingPartyID, int iCallingPartyType, string sNumber, string sPublicAccessPrefix, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsCallAllowed", new object[] {
                        iCallingPartyID,
                        iCallingPartyType,
                        sNumber,
                        sPublicAccessPrefix}, callback, asyncState);
        }

        public bool EndIsCallAllowed(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        public void IsCallAllowedAsync(int iCallingPartyID, int iCallingPartyType, string sNumber, string sPublicAccessPrefix) {
            this.IsCallAllowedAsync(iCallingPartyID, iCallingPartyType, sNumber, sPublicAccessPrefix, null);
        }

        public void IsCallAllowedAsync(int iCallingPartyID, int iCallingPartyType, string sNumber, string sPublicAccessPrefix, object userState) {
            if ((this.IsCallAllowedOperationCompleted == null)) {
                this.IsCallAllowedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsCallAllowedOperationCompleted);
            }
            this.InvokeAsync("IsCallAllowed", new object[] {
                        iCallingPartyID,
                        iCallingPartyType,
                        sNumber,
                        sPublicAccessPrefix}, this.IsCallAllowedOperationCompleted, userState);
        }

        private void OnIsCallAllowedOperationCompleted(object arg) {
            if ((this.IsCallAllowedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsCallAllowedCompleted(this, new IsCallAllowedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.pbxvendor.example", IsNullable=false)]
    public class IpPbxSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string selectedIpPbxUserNameField;
        
        private string clientVersionField;
        
        private string[] plainTokenField;
        
        private System.Xml.XmlAttribute[] anyAttrField;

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pbxvendor.example")]
    public class TLocationEntry {
        
        private System.Guid m_DataRowIdField;
        
        private TPublicAccessPrefixEnum m_TPublicAccessPrefixEnumField;
        
        private int m_LocationIDField;
        
        private bool m_LocationID_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        private string m_LongDistCallPrefixField;
        
        private bool m_LongDistCallPrefix_Is_NullField;
        
        private string m_InternationalCallPrefixField;
        
        private bool m_InternationalCallPrefix_Is_NullField;
        
        private string m_CountryCodeField;
        
        private bool m_CountryCode_Is_NullField;
        
        private string m_AreaCodeField;
        
        private bool m_AreaCode_Is_NullField;
        
        private int m_TimeZoneDeltaField;
        
        private bool m_TimeZoneDelta_Is_NullField;
        
        private System.DateTime m_BeginDayLightSavingTimeField;
        
        private bool m_BeginDayLightSavingTime_Is_NullField;
        
        private System.DateTime m_EndDayLightSavingTimeField;
        
        private bool m_EndDayLightSavingTime_Is_NullField;
        
        private int m_DayLightSavingTimeDeltaField;
        
        private bool m_DayLightSavingTimeDelta_Is_NullField;
        
        private int m_TimeZoneIndexField;
        
        private bool m_TimeZoneIndex_Is_NullField;
        
        private int m_InternalNumberIDForUndeliverableCallsField;
        
        private bool m_InternalNumberIDForUndeliverableCalls_Is_NullField;
        
        private string m_DescriptionField;
        
        private bool m_Description_Is_NullField;
        
        private string m_DefaultPublicAccessPrefixField;
        
        private bool m_DefaultPublicAccessPrefix_Is_NullField;
        
        private int m_MaxInterlocationCallsField;
        
        private bool m_MaxInterlocationCalls_Is_NullField;
        
        private string m_SystemTimeZoneIDField;
        
        private bool m_SystemTimeZoneID_Is_NullField;

        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }

        public TPublicAccessPrefixEnum m_TPublicAccessPrefixEnum {
            get {
                return this.m_TPublicAccessPrefixEnumField;
            }
            set {
                this.m_TPublicAccessPrefixEnumField = value;
            }
        }

        public int m_LocationID {
            get {
                return this.m_LocationIDField;
            }
            set {
                this.m_LocationIDField = value;
            }
        }

        public bool m_LocationID_Is_Null {
            get {
                return this.m_LocationID_Is_NullField;
            }
            set {
                this.m_LocationID_Is_NullField = value;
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

        public string m_LongDistCallPrefix {
            get {
                return this.m_LongDistCallPrefixField;
            }
            set {
                this.m_LongDistCallPrefixField = value;
            }
        }

        public bool m_LongDistCallPrefix_Is_Null {
            get {
                return this.m_LongDistCallPrefix_Is_NullField;
            }
            set {
                this.m_LongDistCallPrefix_Is_NullField = value;
            }
        }

        public string m_InternationalCallPrefix {
            get {
                return this.m_InternationalCallPrefixField;
            }
            set {
                this.m_InternationalCallPrefixField = value;
            }
        }

        public bool m_InternationalCallPrefix_Is_Null {
            get {
                return this.m_InternationalCallPrefix_Is_NullField;
            }
            set {
                this.m_InternationalCallPrefix_Is_NullField = value;
            }
        }

        public string m_CountryCode {
            get {
                return this.m_CountryCodeField;
            }
            set {
                this.m_CountryCodeField = value;
            }
        }

        public bool m_CountryCode_Is_Null {
            get {
                return this.m_CountryCode_Is_NullField;
            }
            set {
                this.m_CountryCode_Is_NullField = value;
            }
        }

        public string m_AreaCode {
            get {
                return this.m_AreaCodeField;
            }
            set {
                this.m_AreaCodeField = value;
            }
        }

        public bool m_AreaCode_Is_Null {
            get {
                return this.m_AreaCode_Is_NullField;
            }
            set {
                this.m_AreaCode_Is_NullField = value;
            }
        }

        public int m_TimeZoneDelta {
            get {
                return this.m_TimeZoneDeltaField;
            }
            set {
                this.m_TimeZoneDeltaField = value;
            }
        }

        public bool m_TimeZoneDelta_Is_Null {
            get {
                return this.m_TimeZoneDelta_Is_NullField;
            }
            set {
                this.m_TimeZoneDelta_Is_NullField = value;
            }
        }

        public System.DateTime m_BeginDayLightSavingTime {
            get {
                return this.m_BeginDayLightSavingTimeField;
            }
            set {
                this.m_BeginDayLightSavingTimeField = value;
            }
        }

        public bool m_BeginDayLightSavingTime_Is_Null {
            get {
                return this.m_BeginDayLightSavingTime_Is_NullField;
            }
            set {
                this.m_BeginDayLightSavingTime_Is_NullField = value;
            }
        }

        public System.DateTime m_EndDayLightSavingTime {
            get {
                return this.m_EndDayLightSavingTimeField;
            }
            set {
                this.m_EndDayLightSavingTimeField = value;
            }
        }

        public bool m_EndDayLightSavingTime_Is_Null {
            get {
                return this.m_EndDayLightSavingTime_Is_NullField;
            }
            set {
                this.m_EndDayLightSavingTime_Is_NullField = value;
            }
        }

        public int m_DayLightSavingTimeDelta {
            get {
                return this.m_DayLightSavingTimeDeltaField;
            }
            set {
                this.m_DayLightSavingTimeDeltaField = value;
            }
        }

        public bool m_DayLightSavingTimeDelta_Is_Null {
            get {
                return this.m_DayLightSavingTimeDelta_Is_NullField;
            }
            set {
                this.m_DayLightSavingTimeDelta_Is_NullField = value;
            }
        }

        public int m_TimeZoneIndex {
            get {
                return this.m_TimeZoneIndexField;
            }
            set {
                this.m_TimeZoneIndexField = value;
            }
        }

        public bool m_TimeZoneIndex_Is_Null {
            get {
                return this.m_TimeZoneIndex_Is_NullField;
            }
            set {
                this.m_TimeZoneIndex_Is_NullField = value;
            }
        }

        public int m_InternalNumberIDForUndeliverableCalls {
            get {
                return this.m_InternalNumberIDForUndeliverableCallsField;
            }
            set {
                this.m_InternalNumberIDForUndeliverableCallsField = value;
            }
        }

        public bool m_InternalNumberIDForUndeliverableCalls_Is_Null {
            get {
                return this.m_InternalNumberIDForUndeliverableCalls_Is_NullField;
            }
            set {
                this.m_InternalNumberIDForUndeliverableCalls_Is_NullField = value;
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

        public string m_DefaultPublicAccessPrefix {
            get {
                return this.m_DefaultPublicAccessPrefixField;
            }
            set {
                this.m_DefaultPublicAccessPrefixField = value;
            }
        }

        public bool m_DefaultPublicAccessPrefix_Is_Null {
            get {
                return this.m_DefaultPublicAccessPrefix_Is_NullField;
            }
            set {
                this.m_DefaultPublicAccessPrefix_Is_NullField = value;
            }
        }

        public int m_MaxInterlocationCalls {
            get {
                return this.m_MaxInterlocationCallsField;
            }
            set {
                this.m_MaxInterlocationCallsField = value;
            }
        }

        public bool m_MaxInterlocationCalls_Is_Null {
            get {
                return this.m_MaxInterlocationCalls_Is_NullField;
            }
            set {
                this.m_MaxInterlocationCalls_Is_NullField = value;
            }
        }

        public string m_SystemTimeZoneID {
            get {
                return this.m_SystemTimeZoneIDField;
            }
            set {
                this.m_SystemTimeZoneIDField = value;
            }
        }

        public bool m_SystemTimeZoneID_Is_Null {
            get {
                return this.m_SystemTimeZoneID_Is_NullField;
            }
            set {
                this.m_SystemTimeZoneID_Is_NullField = value;
            }
        }
    }
}
