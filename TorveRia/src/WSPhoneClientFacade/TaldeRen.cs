namespace TorveRia.WSPhoneClientFacade {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GarmeLorSoap", Namespace="http://www.pbxvendor.example")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public class TaldeRen : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSupportedClientVersionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCryptedPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentUserNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkSecurityExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPhoneClientViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberMappingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRedialItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRedialItemsExOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRedialItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRedialItemsExOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRedialItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRedialItemExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPhoneCallListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPhoneCallListExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPhoneCallListEx2OperationCompleted;
        
        private System.Threading.SendOrPostCallback HasUserNewPhoneCallsOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasUserNewPhoneCallsExOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserPhoneCallsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserPhoneCallsExOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserPhoneCallsViewedOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserPhoneCallsViewedExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPhoneCallbackRequestsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPhoneCallbackRequestsExOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserPhoneCallbackRequestsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserPhoneCallbackRequestsExOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserPhoneCallOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserPhoneCallExOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserPhoneCallbackRequestStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserPhoneCallbackRequestStateExOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserPhoneCallbackRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserPhoneCallbackRequestExOperationCompleted;
        
        private System.Threading.SendOrPostCallback FillFeatureListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserProfileDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUserProfileDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPublicNumberOwnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserParallelCallsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserParallelCallsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEnabledCRMRulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetEnabledCRMRulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserMINsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserMINsOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPossibleIpPbxUserNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback MakeNumberCanonicalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNarrowUserListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObleRoPinAndMACListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAutoLoginMACAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentUserDevicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserLoginIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserLoginIDExOperationCompleted;
        
        private System.Threading.SendOrPostCallback MySleepOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public TaldeRen() {
            this.Url = "http://localhost:34141/ConfigDataStore/WS1_1/GarmeLor.asmx";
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
        
        public event GetSupportedClientVersionsCompletedEventHandler GetSupportedClientVersionsCompleted;
        
        public event CheckVersionCompletedEventHandler CheckVersionCompleted;
        
        public event SetCryptedPasswordCompletedEventHandler SetCryptedPasswordCompleted;
        
        public event GetCurrentUserIDCompletedEventHandler GetCurrentUserIDCompleted;
        
        public event GetCurrentUserNameCompletedEventHandler GetCurrentUserNameCompleted;
        
        public event checkSecurityExCompletedEventHandler checkSecurityExCompleted;
        
        public event GetPhoneClientViewCompletedEventHandler GetPhoneClientViewCompleted;
        
        public event GetNumberMappingsCompletedEventHandler GetNumberMappingsCompleted;
        
        public event UpdateUserDataCompletedEventHandler UpdateUserDataCompleted;
        
        public event GetRedialItemsCompletedEventHandler GetRedialItemsCompleted;
        
        public event GetRedialItemsExCompletedEventHandler GetRedialItemsExCompleted;
        
        public event DeleteRedialItemsCompletedEventHandler DeleteRedialItemsCompleted;
        
        public event DeleteRedialItemsExCompletedEventHandler DeleteRedialItemsExCompleted;
        
        public event DeleteRedialItemCompletedEventHandler DeleteRedialItemCompleted;
        
        public event DeleteRedialItemExCompletedEventHandler DeleteRedialItemExCompleted;
        
        public event GetUserPhoneCallListCompletedEventHandler GetUserPhoneCallListCompleted;
        
        public event GetUserPhoneCallListExCompletedEventHandler GetUserPhoneCallListExCompleted;
        
        public event GetUserPhoneCallListEx2CompletedEventHandler GetUserPhoneCallListEx2Completed;
        
        public event HasUserNewPhoneCallsCompletedEventHandler HasUserNewPhoneCallsCompleted;
        
        public event HasUserNewPhoneCallsExCompletedEventHandler HasUserNewPhoneCallsExCompleted;
        
        public event DeleteUserPhoneCallsCompletedEventHandler DeleteUserPhoneCallsCompleted;
        
        public event DeleteUserPhoneCallsExCompletedEventHandler DeleteUserPhoneCallsExCompleted;
        
        public event SetUserPhoneCallsViewedCompletedEventHandler SetUserPhoneCallsViewedCompleted;
        
        public event SetUserPhoneCallsViewedExCompletedEventHandler SetUserPhoneCallsViewedExCompleted;
        
        public event GetUserPhoneCallbackRequestsCompletedEventHandler GetUserPhoneCallbackRequestsCompleted;
        
        public event GetUserPhoneCallbackRequestsExCompletedEventHandler GetUserPhoneCallbackRequestsExCompleted;
        
        public event DeleteUserPhoneCallbackRequestsCompletedEventHandler DeleteUserPhoneCallbackRequestsCompleted;
        
        public event DeleteUserPhoneCallbackRequestsExCompletedEventHandler DeleteUserPhoneCallbackRequestsExCompleted;
        
        public event DeleteUserPhoneCallCompletedEventHandler DeleteUserPhoneCallCompleted;
        
        public event DeleteUserPhoneCallExCompletedEventHandler DeleteUserPhoneCallExCompleted;
        
        public event SetUserPhoneCallbackRequestStateCompletedEventHandler SetUserPhoneCallbackRequestStateCompleted;
        
        public event SetUserPhoneCallbackRequestStateExCompletedEventHandler SetUserPhoneCallbackRequestStateExCompleted;
        
        public event DeleteUserPhoneCallbackRequestCompletedEventHandler DeleteUserPhoneCallbackRequestCompleted;
        
        public event DeleteUserPhoneCallbackRequestExCompletedEventHandler DeleteUserPhoneCallbackRequestExCompleted;
        
        public event FillFeatureListCompletedEventHandler FillFeatureListCompleted;
        
        public event getUserProfileDataCompletedEventHandler getUserProfileDataCompleted;
        
        public event setUserProfileDataCompletedEventHandler setUserProfileDataCompleted;
        
        public event GetPublicNumberOwnerCompletedEventHandler GetPublicNumberOwnerCompleted;
        
        public event GetUserParallelCallsCompletedEventHandler GetUserParallelCallsCompleted;
        
        public event SetUserParallelCallsCompletedEventHandler SetUserParallelCallsCompleted;
        
        public event GetEnabledCRMRulesCompletedEventHandler GetEnabledCRMRulesCompleted;
        
        public event SetEnabledCRMRulesCompletedEventHandler SetEnabledCRMRulesCompleted;
        
        public event GetUserMINsCompletedEventHandler GetUserMINsCompleted;
        
        public event SetUserMINsCompletedEventHandler SetUserMINsCompleted;
        
        public event HasRoleCompletedEventHandler HasRoleCompleted;
        
        public event GetPossibleIpPbxUserNamesCompletedEventHandler GetPossibleIpPbxUserNamesCompleted;
        
        public event MakeNumberCanonicalCompletedEventHandler MakeNumberCanonicalCompleted;
        
        public event GetNarrowUserListCompletedEventHandler GetNarrowUserListCompleted;
        
        public event GetObleRoPinAndMACListCompletedEventHandler GetObleRoPinAndMACListCompleted;
        
        public event SetAutoLoginMACAddressCompletedEventHandler SetAutoLoginMACAddressCompleted;
        
        public event GetCurrentUserDevicesCompletedEventHandler GetCurrentUserDevicesCompleted;
        
        public event GetUserLoginIDCompletedEventHandler GetUserLoginIDCompleted;
        
        public event GetUserLoginIDExCompletedEventHandler GetUserLoginIDExCompleted;
        
        public event MySleepCompletedEventHandler MySleepCompleted;
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/checkSecurity", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkSecurity() {
            this.Invoke("checkSecurity", new object[0]);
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetSupportedClientVersions", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetSupportedClientVersions() {
            object[] results = this.Invoke("GetSupportedClientVersions", new object[0]);
            return ((string[])(results[0]));
        }
        
        public void GetSupportedClientVersionsAsync() {
            this.GetSupportedClientVersionsAsync(null);
        }
        
        public void GetSupportedClientVersionsAsync(object userState) {
            if ((this.GetSupportedClientVersionsOperationCompleted == null)) {
                this.GetSupportedClientVersionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSupportedClientVersionsOperationCompleted);
            }
            this.InvokeAsync("GetSupportedClientVersions", new object[0], this.GetSupportedClientVersionsOperationCompleted, userState);
        }
        
        private void OnGetSupportedClientVersionsOperationCompleted(object arg) {
            if ((this.GetSupportedClientVersionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSupportedClientVersionsCompleted(this, new GetSupportedClientVersionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/CheckVersion", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckVersion() {
            this.Invoke("CheckVersion", new object[0]);
        }
        
        public void CheckVersionAsync() {
            this.CheckVersionAsync(null);
        }
        
        public void CheckVersionAsync(object userState) {
            if ((this.CheckVersionOperationCompleted == null)) {
                this.CheckVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckVersionOperationCompleted);
            }
            this.InvokeAsync("CheckVersion", new object[0], this.CheckVersionOperationCompleted, userState);
        }
        
        private void OnCheckVersionOperationCompleted(object arg) {
            if ((this.CheckVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckVersionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetCryptedPassword", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetCryptedPassword([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] OldPassword, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] NewPassword) {
            this.Invoke("SetCryptedPassword", new object[] {
                        OldPassword,
                        NewPassword});
        }
        
        public void SetCryptedPasswordAsync(byte[] OldPassword, byte[] NewPassword) {
            this.SetCryptedPasswordAsync(OldPassword, NewPassword, null);
        }
        
        public void SetCryptedPasswordAsync(byte[] OldPassword, byte[] NewPassword, object userState) {
            if ((this.SetCryptedPasswordOperationCompleted == null)) {
                this.SetCryptedPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCryptedPasswordOperationCompleted);
            }
            this.InvokeAsync("SetCryptedPassword", new object[] {
                        OldPassword,
                        NewPassword}, this.SetCryptedPasswordOperationCompleted, userState);
        }
        
        private void OnSetCryptedPasswordOperationCompleted(object arg) {
            if ((this.SetCryptedPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCryptedPasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetCurrentUserID", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCurrentUserID() {
            object[] results = this.Invoke("GetCurrentUserID", new object[0]);
            return ((int)(results[0]));
        }
        
        public void GetCurrentUserIDAsync() {
            this.GetCurrentUserIDAsync(null);
        }
        
        public void GetCurrentUserIDAsync(object userState) {
            if ((this.GetCurrentUserIDOperationCompleted == null)) {
                this.GetCurrentUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentUserIDOperationCompleted);
            }
            this.InvokeAsync("GetCurrentUserID", new object[0], this.GetCurrentUserIDOperationCompleted, userState);
        }
        
        private void OnGetCurrentUserIDOperationCompleted(object arg) {
            if ((this.GetCurrentUserIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentUserIDCompleted(this, new GetCurrentUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetCurrentUserName", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCurrentUserName(out string UserName) {
            object[] results = this.Invoke("GetCurrentUserName", new object[0]);
            UserName = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void GetCurrentUserNameAsync() {
            this.GetCurrentUserNameAsync(null);
        }
        
        public void GetCurrentUserNameAsync(object userState) {
            if ((this.GetCurrentUserNameOperationCompleted == null)) {
                this.GetCurrentUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentUserNameOperationCompleted);
            }
            this.InvokeAsync("GetCurrentUserName", new object[0], this.GetCurrentUserNameOperationCompleted, userState);
        }
        
        private void OnGetCurrentUserNameOperationCompleted(object arg) {
            if ((this.GetCurrentUserNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentUserNameCompleted(this, new GetCurrentUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/checkSecurityEx", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("bFlowCtrlEnabled")]
        public bool checkSecurityEx(out int iMaxWaitTimoutForFlowControlTicket) {
            object[] results = this.Invoke("checkSecurityEx", new object[0]);
            iMaxWaitTimoutForFlowControlTicket = ((int)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void checkSecurityExAsync() {
            this.checkSecurityExAsync(null);
        }
        
        public void checkSecurityExAsync(object userState) {
            if ((this.checkSecurityExOperationCompleted == null)) {
                this.checkSecurityExOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckSecurityExOperationCompleted);
            }
            this.InvokeAsync("checkSecurityEx", new object[0], this.checkSecurityExOperationCompleted, userState);
        }
        
        private void OncheckSecurityExOperationCompleted(object arg) {
            if ((this.checkSecurityExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkSecurityExCompleted(this, new checkSecurityExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetPhoneClientView", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPhoneClientViewEnum GetPhoneClientView(int UserID) {
            object[] results = this.Invoke("GetPhoneClientView", new object[] {
                        UserID});
            return ((TPhoneClientViewEnum)(results[0]));
        }
        
        public void GetPhoneClientViewAsync(int UserID) {
            this.GetPhoneClientViewAsync(UserID, null);
        }
        
        public void GetPhoneClientViewAsync(int UserID, object userState) {
            if ((this.GetPhoneClientViewOperationCompleted == null)) {
                this.GetPhoneClientViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPhoneClientViewOperationCompleted);
            }
            this.InvokeAsync("GetPhoneClientView", new object[] {
                        UserID}, this.GetPhoneClientViewOperationCompleted, userState);
        }
        
        private void OnGetPhoneClientViewOperationCompleted(object arg) {
            if ((this.GetPhoneClientViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPhoneClientViewCompleted(this, new GetPhoneClientViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetNumberMappings", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserNumberMappingViewEnum GetNumberMappings(int UserID) {
            object[] results = this.Invoke("GetNumberMappings", new object[] {
                        UserID});
            return ((TUserNumberMappingViewEnum)(results[0]));
        }
        
        public void GetNumberMappingsAsync(int UserID) {
            this.GetNumberMappingsAsync(UserID, null);
        }
        
        public void GetNumberMappingsAsync(int UserID, object userState) {
            if ((this.GetNumberMappingsOperationCompleted == null)) {
                this.GetNumberMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberMappingsOperationCompleted);
            }
            this.InvokeAsync("GetNumberMappings", new object[] {
                        UserID}, this.GetNumberMappingsOperationCompleted, userState);
        }
        
        private void OnGetNumberMappingsOperationCompleted(object arg) {
            if ((this.GetNumberMappingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberMappingsCompleted(this, new GetNumberMappingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/UpdateUserData", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateUserData(int UserID, TUserEntry UserEntryData) {
            this.Invoke("UpdateUserData", new object[] {
                        UserID,
                        UserEntryData});
        }
        
        public void UpdateUserDataAsync(int UserID, TUserEntry UserEntryData) {
            this.UpdateUserDataAsync(UserID, UserEntryData, null);
        }
        
        public void UpdateUserDataAsync(int UserID, TUserEntry UserEntryData, object userState) {
            if ((this.UpdateUserDataOperationCompleted == null)) {
                this.UpdateUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserDataOperationCompleted);
            }
            this.InvokeAsync("UpdateUserData", new object[] {
                        UserID,
                        UserEntryData}, this.UpdateUserDataOperationCompleted, userState);
        }
        
        private void OnUpdateUserDataOperationCompleted(object arg) {
            if ((this.UpdateUserDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetRedialItems", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TRedialItemEnum GetRedialItems() {
            object[] results = this.Invoke("GetRedialItems", new object[0]);
            return ((TRedialItemEnum)(results[0]));
        }
        
        public void GetRedialItemsAsync() {
            this.GetRedialItemsAsync(null);
        }
        
        public void GetRedialItemsAsync(object userState) {
            if ((this.GetRedialItemsOperationCompleted == null)) {
                this.GetRedialItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRedialItemsOperationCompleted);
            }
            this.InvokeAsync("GetRedialItems", new object[0], this.GetRedialItemsOperationCompleted, userState);
        }
        
        private void OnGetRedialItemsOperationCompleted(object arg) {
            if ((this.GetRedialItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRedialItemsCompleted(this, new GetRedialItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetRedialItemsEx", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TRedialItemEnum GetRedialItemsEx(int UserID) {
            object[] results = this.Invoke("GetRedialItemsEx", new object[] {
                        UserID});
            return ((TRedialItemEnum)(results[0]));
        }
        
        public void GetRedialItemsExAsync(int UserID) {
            this.GetRedialItemsExAsync(UserID, null);
        }
        
        public void GetRedialItemsExAsync(int UserID, object userState) {
            if ((this.GetRedialItemsExOperationCompleted == null)) {
                this.GetRedialItemsExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRedialItemsExOperationCompleted);
            }
            this.InvokeAsync("GetRedialItemsEx", new object[] {
                        UserID}, this.GetRedialItemsExOperationCompleted, userState);
        }
        
        private void OnGetRedialItemsExOperationCompleted(object arg) {
            if ((this.GetRedialItemsExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRedialItemsExCompleted(this, new GetRedialItemsExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteRedialItems", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteRedialItems() {
            this.Invoke("DeleteRedialItems", new object[0]);
        }
        
        public void DeleteRedialItemsAsync() {
            this.DeleteRedialItemsAsync(null);
        }
        
        public void DeleteRedialItemsAsync(object userState) {
            if ((this.DeleteRedialItemsOperationCompleted == null)) {
                this.DeleteRedialItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRedialItemsOperationCompleted);
            }
            this.InvokeAsync("DeleteRedialItems", new object[0], this.DeleteRedialItemsOperationCompleted, userState);
        }
        
        private void OnDeleteRedialItemsOperationCompleted(object arg) {
            if ((this.DeleteRedialItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteRedialItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteRedialItemsEx", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteRedialItemsEx(int UserID) {
            this.Invoke("DeleteRedialItemsEx", new object[] {
                        UserID});
        }
        
        public void DeleteRedialItemsExAsync(int UserID) {
            this.DeleteRedialItemsExAsync(UserID, null);
        }
        
        public void DeleteRedialItemsExAsync(int UserID, object userState) {
            if ((this.DeleteRedialItemsExOperationCompleted == null)) {
                this.DeleteRedialItemsExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRedialItemsExOperationCompleted);
            }
            this.InvokeAsync("DeleteRedialItemsEx", new object[] {
                        UserID}, this.DeleteRedialItemsExOperationCompleted, userState);
        }
        
        private void OnDeleteRedialItemsExOperationCompleted(object arg) {
            if ((this.DeleteRedialItemsExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteRedialItemsExCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteRedialItem", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteRedialItem(int RedialItemID) {
            this.Invoke("DeleteRedialItem", new object[] {
                        RedialItemID});
        }
        
        public void DeleteRedialItemAsync(int RedialItemID) {
            this.DeleteRedialItemAsync(RedialItemID, null);
        }
        
        public void DeleteRedialItemAsync(int RedialItemID, object userState) {
            if ((this.DeleteRedialItemOperationCompleted == null)) {
                this.DeleteRedialItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRedialItemOperationCompleted);
            }
            this.InvokeAsync("DeleteRedialItem", new object[] {
                        RedialItemID}, this.DeleteRedialItemOperationCompleted, userState);
        }
        
        private void OnDeleteRedialItemOperationCompleted(object arg) {
            if ((this.DeleteRedialItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteRedialItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteRedialItemEx", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteRedialItemEx(int UserID, int RedialItemID) {
            this.Invoke("DeleteRedialItemEx", new object[] {
                        UserID,
                        RedialItemID});
        }
        
        public void DeleteRedialItemExAsync(int UserID, int RedialItemID) {
            this.DeleteRedialItemExAsync(UserID, RedialItemID, null);
        }
        
        public void DeleteRedialItemExAsync(int UserID, int RedialItemID, object userState) {
            if ((this.DeleteRedialItemExOperationCompleted == null)) {
                this.DeleteRedialItemExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRedialItemExOperationCompleted);
            }
            this.InvokeAsync("DeleteRedialItemEx", new object[] {
                        UserID,
                        RedialItemID}, this.DeleteRedialItemExOperationCompleted, userState);
        }
        
        private void OnDeleteRedialItemExOperationCompleted(object arg) {
            if ((this.DeleteRedialItemExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteRedialItemExCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetUserPhoneCallList", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserPhoneCallListEnum GetUserPhoneCallList() {
            object[] results = this.Invoke("GetUserPhoneCallList", new object[0]);
            return ((TUserPhoneCallListEnum)(results[0]));
        }
        
        public void GetUserPhoneCallListAsync() {
            this.GetUserPhoneCallListAsync(null);
        }
        
        public void GetUserPhoneCallListAsync(object userState) {
            if ((this.GetUserPhoneCallListOperationCompleted == null)) {
                this.GetUserPhoneCallListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPhoneCallListOperationCompleted);
            }
            this.InvokeAsync("GetUserPhoneCallList", new object[0], this.GetUserPhoneCallListOperationCompleted, userState);
        }
        
        private void OnGetUserPhoneCallListOperationCompleted(object arg) {
            if ((this.GetUserPhoneCallListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPhoneCallListCompleted(this, new GetUserPhoneCallListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetUserPhoneCallListEx", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserPhoneCallListEnum GetUserPhoneCallListEx(bool OnlyNew) {
            object[] results = this.Invoke("GetUserPhoneCallListEx", new object[] {
                        OnlyNew});
            return ((TUserPhoneCallListEnum)(results[0]));
        }
        
        public void GetUserPhoneCallListExAsync(bool OnlyNew) {
            this.GetUserPhoneCallListExAsync(OnlyNew, null);
        }
        
        public void GetUserPhoneCallListExAsync(bool OnlyNew, object userState) {
            if ((this.GetUserPhoneCallListExOperationCompleted == null)) {
                this.GetUserPhoneCallListExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPhoneCallListExOperationCompleted);
            }
            this.InvokeAsync("GetUserPhoneCallListEx", new object[] {
                        OnlyNew}, this.GetUserPhoneCallListExOperationCompleted, userState);
        }
        
        private void OnGetUserPhoneCallListExOperationCompleted(object arg) {
            if ((this.GetUserPhoneCallListExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPhoneCallListExCompleted(this, new GetUserPhoneCallListExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetUserPhoneCallListEx2", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserPhoneCallListEnum GetUserPhoneCallListEx2(int UserID, bool OnlyNew) {
            object[] results = this.Invoke("GetUserPhoneCallListEx2", new object[] {
                        UserID,
                        OnlyNew});
            return ((TUserPhoneCallListEnum)(results[0]));
        }
        
        public void GetUserPhoneCallListEx2Async(int UserID, bool OnlyNew) {
            this.GetUserPhoneCallListEx2Async(UserID, OnlyNew, null);
        }
        
        public void GetUserPhoneCallListEx2Async(int UserID, bool OnlyNew, object userState) {
            if ((this.GetUserPhoneCallListEx2OperationCompleted == null)) {
                this.GetUserPhoneCallListEx2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPhoneCallListEx2OperationCompleted);
            }
            this.InvokeAsync("GetUserPhoneCallListEx2", new object[] {
                        UserID,
                        OnlyNew}, this.GetUserPhoneCallListEx2OperationCompleted, userState);
        }
        
        private void OnGetUserPhoneCallListEx2OperationCompleted(object arg) {
            if ((this.GetUserPhoneCallListEx2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPhoneCallListEx2Completed(this, new GetUserPhoneCallListEx2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/HasUserNewPhoneCalls", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HasUserNewPhoneCalls() {
            object[] results = this.Invoke("HasUserNewPhoneCalls", new object[0]);
            return ((bool)(results[0]));
        }
        
        public void HasUserNewPhoneCallsAsync() {
            this.HasUserNewPhoneCallsAsync(null);
        }
        
        public void HasUserNewPhoneCallsAsync(object userState) {
            if ((this.HasUserNewPhoneCallsOperationCompleted == null)) {
                this.HasUserNewPhoneCallsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasUserNewPhoneCallsOperationCompleted);
            }
            this.InvokeAsync("HasUserNewPhoneCalls", new object[0], this.HasUserNewPhoneCallsOperationCompleted, userState);
        }
        
        private void OnHasUserNewPhoneCallsOperationCompleted(object arg) {
            if ((this.HasUserNewPhoneCallsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasUserNewPhoneCallsCompleted(this, new HasUserNewPhoneCallsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/HasUserNewPhoneCallsEx", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HasUserNewPhoneCallsEx(int UserID) {
            object[] results = this.Invoke("HasUserNewPhoneCallsEx", new object[] {
                        UserID});
            return ((bool)(results[0]));
        }
        
        public void HasUserNewPhoneCallsExAsync(int UserID) {
            this.HasUserNewPhoneCallsExAsync(UserID, null);
        }
        
        public void HasUserNewPhoneCallsExAsync(int UserID, object userState) {
            if ((this.HasUserNewPhoneCallsExOperationCompleted == null)) {
                this.HasUserNewPhoneCallsExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasUserNewPhoneCallsExOperationCompleted);
            }
            this.InvokeAsync("HasUserNewPhoneCallsEx", new object[] {
                        UserID}, this.HasUserNewPhoneCallsExOperationCompleted, userState);
        }
        
        private void OnHasUserNewPhoneCallsExOperationCompleted(object arg) {
            if ((this.HasUserNewPhoneCallsExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasUserNewPhoneCallsExCompleted(this, new HasUserNewPhoneCallsExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteUserPhoneCalls", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteUserPhoneCalls() {
            this.Invoke("DeleteUserPhoneCalls", new object[0]);
        }
        
        public void DeleteUserPhoneCallsAsync() {
            this.DeleteUserPhoneCallsAsync(null);
        }
        
        public void DeleteUserPhoneCallsAsync(object userState) {
            if ((this.DeleteUserPhoneCallsOperationCompleted == null)) {
                this.DeleteUserPhoneCallsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallsOperationCompleted);
            }
            this.InvokeAsync("DeleteUserPhoneCalls", new object[0], this.DeleteUserPhoneCallsOperationCompleted, userState);
        }
        
        private void OnDeleteUserPhoneCallsOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserPhoneCallsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteUserPhoneCallsEx", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteUserPhoneCallsEx(int UserID) {
            this.Invoke("DeleteUserPhoneCallsEx", new object[] {
                        UserID});
        }
        
        public void DeleteUserPhoneCallsExAsync(int UserID) {
            this.DeleteUserPhoneCallsExAsync(UserID, null);
        }
        
        public void DeleteUserPhoneCallsExAsync(int UserID, object userState) {
            if ((this.DeleteUserPhoneCallsExOperationCompleted == null)) {
                this.DeleteUserPhoneCallsExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallsExOperationCompleted);
            }
            this.InvokeAsync("DeleteUserPhoneCallsEx", new object[] {
                        UserID}, this.DeleteUserPhoneCallsExOperationCompleted, userState);
        }
        
        private void OnDeleteUserPhoneCallsExOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallsExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserPhoneCallsExCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetUserPhoneCallsViewed", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetUserPhoneCallsViewed(bool value) {
            this.Invoke("SetUserPhoneCallsViewed", new object[] {
                        value});
        }
        
        public void SetUserPhoneCallsViewedAsync(bool value) {
            this.SetUserPhoneCallsViewedAsync(value, null);
        }
        
        public void SetUserPhoneCallsViewedAsync(bool value, object userState) {
            if ((this.SetUserPhoneCallsViewedOperationCompleted == null)) {
                this.SetUserPhoneCallsViewedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserPhoneCallsViewedOperationCompleted);
            }
            this.InvokeAsync("SetUserPhoneCallsViewed", new object[] {
                        value}, this.SetUserPhoneCallsViewedOperationCompleted, userState);
        }
        
        private void OnSetUserPhoneCallsViewedOperationCompleted(object arg) {
            if ((this.SetUserPhoneCallsViewedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetUserPhoneCallsViewedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetUserPhoneCallsViewedEx", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetUserPhoneCallsViewedEx(int UserID, bool value) {
            this.Invoke("SetUserPhoneCallsViewedEx", new object[] {
                        UserID,
                        value});
        }
        
        public void SetUserPhoneCallsViewedExAsync(int UserID, bool value) {
            this.SetUserPhoneCallsViewedExAsync(UserID, value, null);
        }
        
        public void SetUserPhoneCallsViewedExAsync(int UserID, bool value, object userState) {
            if ((this.SetUserPhoneCallsViewedExOperationCompleted == null)) {
                this.SetUserPhoneCallsViewedExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserPhoneCallsViewedExOperationCompleted);
            }
            this.InvokeAsync("SetUserPhoneCallsViewedEx", new object[] {
                        UserID,
                        value}, this.SetUserPhoneCallsViewedExOperationCompleted, userState);
        }
        
        private void OnSetUserPhoneCallsViewedExOperationCompleted(object arg) {
            if ((this.SetUserPhoneCallsViewedExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetUserPhoneCallsViewedExCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetUserPhoneCallbackRequests", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserPhoneCallbackRequestEnum GetUserPhoneCallbackRequests() {
            object[] results = this.Invoke("GetUserPhoneCallbackRequests", new object[0]);
            return ((TUserPhoneCallbackRequestEnum)(results[0]));
        }
        
        public void GetUserPhoneCallbackRequestsAsync() {
            this.GetUserPhoneCallbackRequestsAsync(null);
        }
        
        public void GetUserPhoneCallbackRequestsAsync(object userState) {
            if ((this.GetUserPhoneCallbackRequestsOperationCompleted == null)) {
                this.GetUserPhoneCallbackRequestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPhoneCallbackRequestsOperationCompleted);
            }
            this.InvokeAsync("GetUserPhoneCallbackRequests", new object[0], this.GetUserPhoneCallbackRequestsOperationCompleted, userState);
        }
        
        private void OnGetUserPhoneCallbackRequestsOperationCompleted(object arg) {
            if ((this.GetUserPhoneCallbackRequestsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPhoneCallbackRequestsCompleted(this, new GetUserPhoneCallbackRequestsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetUserPhoneCallbackRequestsEx", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserPhoneCallbackRequestEnum GetUserPhoneCallbackRequestsEx(int UserID) {
            object[] results = this.Invoke("GetUserPhoneCallbackRequestsEx", new object[] {
                        UserID});
            return ((TUserPhoneCallbackRequestEnum)(results[0]));
        }
        
        public void GetUserPhoneCallbackRequestsExAsync(int UserID) {
            this.GetUserPhoneCallbackRequestsExAsync(UserID, null);
        }
        
        public void GetUserPhoneCallbackRequestsExAsync(int UserID, object userState) {
            if ((this.GetUserPhoneCallbackRequestsExOperationCompleted == null)) {
                this.GetUserPhoneCallbackRequestsExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPhoneCallbackRequestsExOperationCompleted);
            }
            this.InvokeAsync("GetUserPhoneCallbackRequestsEx", new object[] {
                        UserID}, this.GetUserPhoneCallbackRequestsExOperationCompleted, userState);
        }
        
        private void OnGetUserPhoneCallbackRequestsExOperationCompleted(object arg) {
            if ((this.GetUserPhoneCallbackRequestsExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPhoneCallbackRequestsExCompleted(this, new GetUserPhoneCallbackRequestsExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteUserPhoneCallbackRequests", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteUserPhoneCallbackRequests() {
            this.Invoke("DeleteUserPhoneCallbackRequests", new object[0]);
        }
        
        public void DeleteUserPhoneCallbackRequestsAsync() {
            this.DeleteUserPhoneCallbackRequestsAsync(null);
        }
        
        public void DeleteUserPhoneCallbackRequestsAsync(object userState) {
            if ((this.DeleteUserPhoneCallbackRequestsOperationCompleted == null)) {
                this.DeleteUserPhoneCallbackRequestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallbackRequestsOperationCompleted);
            }
            this.InvokeAsync("DeleteUserPhoneCallbackRequests", new object[0], this.DeleteUserPhoneCallbackRequestsOperationCompleted, userState);
        }
        
        private void OnDeleteUserPhoneCallbackRequestsOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallbackRequestsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserPhoneCallbackRequestsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteUserPhoneCallbackRequestsEx", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteUserPhoneCallbackRequestsEx(int UserID) {
            this.Invoke("DeleteUserPhoneCallbackRequestsEx", new object[] {
                        UserID});
        }
        
        public void DeleteUserPhoneCallbackRequestsExAsync(int UserID) {
            this.DeleteUserPhoneCallbackRequestsExAsync(UserID, null);
        }
        
        public void DeleteUserPhoneCallbackRequestsExAsync(int UserID, object userState) {
            if ((this.DeleteUserPhoneCallbackRequestsExOperationCompleted == null)) {
                this.DeleteUserPhoneCallbackRequestsExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallbackRequestsExOperationCompleted);
            }
            this.InvokeAsync("DeleteUserPhoneCallbackRequestsEx", new object[] {
                        UserID}, this.DeleteUserPhoneCallbackRequestsExOperationCompleted, userState);
        }
        
        private void OnDeleteUserPhoneCallbackRequestsExOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallbackRequestsExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserPhoneCallbackRequestsExCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteUserPhoneCall", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteUserPhoneCall(int PhoneCallID) {
            this.Invoke("DeleteUserPhoneCall", new object[] {
                        PhoneCallID});
        }
        
        public void DeleteUserPhoneCallAsync(int PhoneCallID) {
            this.DeleteUserPhoneCallAsync(PhoneCallID, null);
        }
        
        public void DeleteUserPhoneCallAsync(int PhoneCallID, object userState) {
            if ((this.DeleteUserPhoneCallOperationCompleted == null)) {
                this.DeleteUserPhoneCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallOperationCompleted);
            }
            this.InvokeAsync("DeleteUserPhoneCall", new object[] {
                        PhoneCallID}, this.DeleteUserPhoneCallOperationCompleted, userState);
        }
        
        private void OnDeleteUserPhoneCallOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserPhoneCallCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteUserPhoneCallEx", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteUserPhoneCallEx(int UserID, int PhoneCallID) {
            this.Invoke("DeleteUserPhoneCallEx", new object[] {
                        UserID,
                        PhoneCallID});
        }
        
        public void DeleteUserPhoneCallExAsync(int UserID, int PhoneCallID) {
            this.DeleteUserPhoneCallExAsync(UserID, PhoneCallID, null);
        }
        
        public void DeleteUserPhoneCallExAsync(int UserID, int PhoneCallID, object userState) {
            if ((this.DeleteUserPhoneCallExOperationCompleted == null)) {
                this.DeleteUserPhoneCallExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallExOperationCompleted);
            }
            this.InvokeAsync("DeleteUserPhoneCallEx", new object[] {
                        UserID,
                        PhoneCallID}, this.DeleteUserPhoneCallExOperationCompleted, userState);
        }
        
        private void OnDeleteUserPhoneCallExOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserPhoneCallExCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetUserPhoneCallbackRequestState", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetUserPhoneCallbackRequestState(int PhoneCallID, short CallBackState) {
            this.Invoke("SetUserPhoneCallbackRequestState", new object[] {
                        PhoneCallID,
                        CallBackState});
        }
        
        public void SetUserPhoneCallbackRequestStateAsync(int PhoneCallID, short CallBackState) {
            this.SetUserPhoneCallbackRequestStateAsync(PhoneCallID, CallBackState, null);
        }
        
        public void SetUserPhoneCallbackRequestStateAsync(int PhoneCallID, short CallBackState, object userState) {
            if ((this.SetUserPhoneCallbackRequestStateOperationCompleted == null)) {
                this.SetUserPhoneCallbackRequestStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserPhoneCallbackRequestStateOperationCompleted);
            }
            this.InvokeAsync("SetUserPhoneCallbackRequestState", new object[] {
                        PhoneCallID,
                        CallBackState}, this.SetUserPhoneCallbackRequestStateOperationCompleted, userState);
        }
        
        private void OnSetUserPhoneCallbackRequestStateOperationCompleted(object arg) {
            if ((this.SetUserPhoneCallbackRequestStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetUserPhoneCallbackRequestStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetUserPhoneCallbackRequestStateEx", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetUserPhoneCallbackRequestStateEx(int UserID, int PhoneCallID, short CallBackState) {
            this.Invoke("SetUserPhoneCallbackRequestStateEx", new object[] {
                        UserID,
                        PhoneCallID,
                        CallBackState});
        }
        
        public void SetUserPhoneCallbackRequestStateExAsync(int UserID, int PhoneCallID, short CallBackState) {
            this.SetUserPhoneCallbackRequestStateExAsync(UserID, PhoneCallID, CallBackState, null);
        }
        
        public void SetUserPhoneCallbackRequestStateExAsync(int UserID, int PhoneCallID, short CallBackState, object userState) {
            if ((this.SetUserPhoneCallbackRequestStateExOperationCompleted == null)) {
                this.SetUserPhoneCallbackRequestStateExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserPhoneCallbackRequestStateExOperationCompleted);
            }
            this.InvokeAsync("SetUserPhoneCallbackRequestStateEx", new object[] {
                        UserID,
                        PhoneCallID,
                        CallBackState}, this.SetUserPhoneCallbackRequestStateExOperationCompleted, userState);
        }
        
        private void OnSetUserPhoneCallbackRequestStateExOperationCompleted(object arg) {
            if ((this.SetUserPhoneCallbackRequestStateExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetUserPhoneCallbackRequestStateExCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteUserPhoneCallbackRequest", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteUserPhoneCallbackRequest(int IpPbxPhoneCallID) {
            this.Invoke("DeleteUserPhoneCallbackRequest", new object[] {
                        IpPbxPhoneCallID});
        }
        
        public void DeleteUserPhoneCallbackRequestAsync(int IpPbxPhoneCallID) {
            this.DeleteUserPhoneCallbackRequestAsync(IpPbxPhoneCallID, null);
        }
        
        public void DeleteUserPhoneCallbackRequestAsync(int IpPbxPhoneCallID, object userState) {
            if ((this.DeleteUserPhoneCallbackRequestOperationCompleted == null)) {
                this.DeleteUserPhoneCallbackRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallbackRequestOperationCompleted);
            }
            this.InvokeAsync("DeleteUserPhoneCallbackRequest", new object[] {
                        IpPbxPhoneCallID}, this.DeleteUserPhoneCallbackRequestOperationCompleted, userState);
        }
        
        private void OnDeleteUserPhoneCallbackRequestOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallbackRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserPhoneCallbackRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteUserPhoneCallbackRequestEx", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteUserPhoneCallbackRequestEx(int UserID, int IpPbxPhoneCallID) {
            this.Invoke("DeleteUserPhoneCallbackRequestEx", new object[] {
                        UserID,
                        IpPbxPhoneCallID});
        }
        
        public void DeleteUserPhoneCallbackRequestExAsync(int UserID, int IpPbxPhoneCallID) {
            this.DeleteUserPhoneCallbackRequestExAsync(UserID, IpPbxPhoneCallID, null);
        }
        
        public void DeleteUserPhoneCallbackRequestExAsync(int UserID, int IpPbxPhoneCallID, object userState) {
            if ((this.DeleteUserPhoneCallbackRequestExOperationCompleted == null)) {
                this.DeleteUserPhoneCallbackRequestExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallbackRequestExOperationCompleted);
            }
            this.InvokeAsync("DeleteUserPhoneCallbackRequestEx", new object[] {
                        UserID,
                        IpPbxPhoneCallID}, this.DeleteUserPhoneCallbackRequestExOperationCompleted, userState);
        }
        
        private void OnDeleteUserPhoneCallbackRequestExOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallbackRequestExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserPhoneCallbackRequestExCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/FillFeatureList", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FillFeatureList(int UserID, ref TFeature[] Features) {
            object[] results = this.Invoke("FillFeatureList", new object[] {
                        UserID,
                        Features});
            Features = ((TFeature[])(results[1]));
            return ((string)(results[0]));
        }
        
        public void FillFeatureListAsync(int UserID, TFeature[] Features) {
            this.FillFeatureListAsync(UserID, Features, null);
        }
        
        public void FillFeatureListAsync(int UserID, TFeature[] Features, object userState) {
            if ((this.FillFeatureListOperationCompleted == null)) {
                this.FillFeatureListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFillFeatureListOperationCompleted);
            }
            this.InvokeAsync("FillFeatureList", new object[] {
                        UserID,
                        Features}, this.FillFeatureListOperationCompleted, userState);
        }
        
        private void OnFillFeatureListOperationCompleted(object arg) {
            if ((this.FillFeatureListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FillFeatureListCompleted(this, new FillFeatureListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getUserProfileData", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getUserProfileData(int UserID) {
            object[] results = this.Invoke("getUserProfileData", new object[] {
                        UserID});
            return ((byte[])(results[0]));
        }
        
        public void getUserProfileDataAsync(int UserID) {
            this.getUserProfileDataAsync(UserID, null);
        }
        
        public void getUserProfileDataAsync(int UserID, object userState) {
            if ((this.getUserProfileDataOperationCompleted == null)) {
                this.getUserProfileDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserProfileDataOperationCompleted);
            }
            this.InvokeAsync("getUserProfileData", new object[] {
                        UserID}, this.getUserProfileDataOperationCompleted, userState);
        }
        
        private void OngetUserProfileDataOperationCompleted(object arg) {
            if ((this.getUserProfileDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserProfileDataCompleted(this, new getUserProfileDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/setUserProfileData", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setUserProfileData(int UserID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] userData) {
            this.Invoke("setUserProfileData", new object[] {
                        UserID,
                        userData});
        }
        
        public void setUserProfileDataAsync(int UserID, byte[] userData) {
            this.setUserProfileDataAsync(UserID, userData, null);
        }
        
        public void setUserProfileDataAsync(int UserID, byte[] userData, object userState) {
            if ((this.setUserProfileDataOperationCompleted == null)) {
                this.setUserProfileDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUserProfileDataOperationCompleted);
            }
            this.InvokeAsync("setUserProfileData", new object[] {
                        UserID,
                        userData}, this.setUserProfileDataOperationCompleted, userState);
        }
        
        private void OnsetUserProfileDataOperationCompleted(object arg) {
            if ((this.setUserProfileDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setUserProfileDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetPublicNumberOwner", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("userFound")]
        public bool GetPublicNumberOwner(string PublicNumber, out bool groupFound, out int FoundEntryID, out string FoundName) {
            object[] results = this.Invoke("GetPublicNumberOwner", new object[] {
                        PublicNumber});
            groupFound = ((bool)(results[1]));
            FoundEntryID = ((int)(results[2]));
            FoundName = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        public void GetPublicNumberOwnerAsync(string PublicNumber) {
            this.GetPublicNumberOwnerAsync(PublicNumber, null);
        }
        
        public void GetPublicNumberOwnerAsync(string PublicNumber, object userState) {
            if ((this.GetPublicNumberOwnerOperationCompleted == null)) {
                this.GetPublicNumberOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPublicNumberOwnerOperationCompleted);
            }
            this.InvokeAsync("GetPublicNumberOwner", new object[] {
                        PublicNumber}, this.GetPublicNumberOwnerOperationCompleted, userState);
        }
        
        private void OnGetPublicNumberOwnerOperationCompleted(object arg) {
            if ((this.GetPublicNumberOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPublicNumberOwnerCompleted(this, new GetPublicNumberOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetUserParallelCalls", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetUserParallelCalls(int UserID) {
            object[] results = this.Invoke("GetUserParallelCalls", new object[] {
                        UserID});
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetUserParallelCalls", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetUserParallelCalls(int UserID, string[] Numbers) {
            this.Invoke("SetUserParallelCalls", new object[] {
                        UserID,
                        Numbers});
        }
        
        public void SetUserParallelCallsAsync(int UserID, string[] Numbers) {
            this.SetUserParallelCallsAsync(UserID, Numbers, null);
        }
        
        public void SetUserParallelCallsAsync(int UserID, string[] Numbers, object userState) {
            if ((this.SetUserParallelCallsOperationCompleted == null)) {
                this.SetUserParallelCallsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserParallelCallsOperationCompleted);
            }
            this.InvokeAsync("SetUserParallelCalls", new object[] {
                        UserID,
                        Numbers}, this.SetUserParallelCallsOperationCompleted, userState);
        }
        
        private void OnSetUserParallelCallsOperationCompleted(object arg) {
            if ((this.SetUserParallelCallsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetUserParallelCallsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetEnabledCRMRules", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetEnabledCRMRules(int UserID) {
            object[] results = this.Invoke("GetEnabledCRMRules", new object[] {
                        UserID});
            return ((string[])(results[0]));
        }
        
        public void GetEnabledCRMRulesAsync(int UserID) {
            this.GetEnabledCRMRulesAsync(UserID, null);
        }
        
        public void GetEnabledCRMRulesAsync(int UserID, object userState) {
            if ((this.GetEnabledCRMRulesOperationCompleted == null)) {
                this.GetEnabledCRMRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEnabledCRMRulesOperationCompleted);
            }
            this.InvokeAsync("GetEnabledCRMRules", new object[] {
                        UserID}, this.GetEnabledCRMRulesOperationCompleted, userState);
        }
        
        private void OnGetEnabledCRMRulesOperationCompleted(object arg) {
            if ((this.GetEnabledCRMRulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEnabledCRMRulesCompleted(this, new GetEnabledCRMRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetEnabledCRMRules", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetEnabledCRMRules(int UserID, string[] RuleNames) {
            this.Invoke("SetEnabledCRMRules", new object[] {
                        UserID,
                        RuleNames});
        }
        
        public void SetEnabledCRMRulesAsync(int UserID, string[] RuleNames) {
            this.SetEnabledCRMRulesAsync(UserID, RuleNames, null);
        }
        
        public void SetEnabledCRMRulesAsync(int UserID, string[] RuleNames, object userState) {
            if ((this.SetEnabledCRMRulesOperationCompleted == null)) {
                this.SetEnabledCRMRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEnabledCRMRulesOperationCompleted);
            }
            this.InvokeAsync("SetEnabledCRMRules", new object[] {
                        UserID,
                        RuleNames}, this.SetEnabledCRMRulesOperationCompleted, userState);
        }
        
        private void OnSetEnabledCRMRulesOperationCompleted(object arg) {
            if ((this.SetEnabledCRMRulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEnabledCRMRulesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetUserMINs", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetUserMINs(int UserID) {
            object[] results = this.Invoke("GetUserMINs", new object[] {
                        UserID});
            return ((string[])(results[0]));
        }
        
        public void GetUserMINsAsync(int UserID) {
            this.GetUserMINsAsync(UserID, null);
        }
        
        public void GetUserMINsAsync(int UserID, object userState) {
            if ((this.GetUserMINsOperationCompleted == null)) {
                this.GetUserMINsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserMINsOperationCompleted);
            }
            this.InvokeAsync("GetUserMINs", new object[] {
                        UserID}, this.GetUserMINsOperationCompleted, userState);
        }
        
        private void OnGetUserMINsOperationCompleted(object arg) {
            if ((this.GetUserMINsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserMINsCompleted(this, new GetUserMINsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetUserMINs", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetUserMINs(int UserID, string[] MINs) {
            this.Invoke("SetUserMINs", new object[] {
                        UserID,
                        MINs});
        }
        
        public void SetUserMINsAsync(int UserID, string[] MINs) {
            this.SetUserMINsAsync(UserID, MINs, null);
        }
        
        public void SetUserMINsAsync(int UserID, string[] MINs, object userState) {
            if ((this.SetUserMINsOperationCompleted == null)) {
                this.SetUserMINsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserMINsOperationCompleted);
            }
            this.InvokeAsync("SetUserMINs", new object[] {
                        UserID,
                        MINs}, this.SetUserMINsOperationCompleted, userState);
        }
        
        private void OnSetUserMINsOperationCompleted(object arg) {
            if ((this.SetUserMINsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetUserMINsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/HasRole", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HasRole(BuildInRoles role) {
            object[] results = this.Invoke("HasRole", new object[] {
                        role});
            return ((bool)(results[0]));
        }
        
        public void HasRoleAsync(BuildInRoles role) {
            this.HasRoleAsync(role, null);
        }
        
        public void HasRoleAsync(BuildInRoles role, object userState) {
            if ((this.HasRoleOperationCompleted == null)) {
                this.HasRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasRoleOperationCompleted);
            }
            this.InvokeAsync("HasRole", new object[] {
                        role}, this.HasRoleOperationCompleted, userState);
        }
        
        private void OnHasRoleOperationCompleted(object arg) {
            if ((this.HasRoleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasRoleCompleted(this, new HasRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetPossibleIpPbxUserNames", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetPossibleIpPbxUserNames() {
            object[] results = this.Invoke("GetPossibleIpPbxUserNames", new object[0]);
            return ((string[])(results[0]));
        }
        
        public void GetPossibleIpPbxUserNamesAsync() {
            this.GetPossibleIpPbxUserNamesAsync(null);
        }
        
        public void GetPossibleIpPbxUserNamesAsync(object userState) {
            if ((this.GetPossibleIpPbxUserNamesOperationCompleted == null)) {
                this.GetPossibleIpPbxUserNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPossibleIpPbxUserNamesOperationCompleted);
            }
            this.InvokeAsync("GetPossibleIpPbxUserNames", new object[0], this.GetPossibleIpPbxUserNamesOperationCompleted, userState);
        }
        
        private void OnGetPossibleIpPbxUserNamesOperationCompleted(object arg) {
            if ((this.GetPossibleIpPbxUserNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPossibleIpPbxUserNamesCompleted(this, new GetPossibleIpPbxUserNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/MakeNumberCanonical", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MakeNumberCanonical(string Number, int LocationID) {
            object[] results = this.Invoke("MakeNumberCanonical", new object[] {
                        Number,
                        LocationID});
            return ((string)(results[0]));
        }
        
        public void MakeNumberCanonicalAsync(string Number, int LocationID) {
            this.MakeNumberCanonicalAsync(Number, LocationID, null);
        }
        
        public void MakeNumberCanonicalAsync(string Number, int LocationID, object userState) {
            if ((this.MakeNumberCanonicalOperationCompleted == null)) {
                this.MakeNumberCanonicalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeNumberCanonicalOperationCompleted);
            }
            this.InvokeAsync("MakeNumberCanonical", new object[] {
                        Number,
                        LocationID}, this.MakeNumberCanonicalOperationCompleted, userState);
        }
        
        private void OnMakeNumberCanonicalOperationCompleted(object arg) {
            if ((this.MakeNumberCanonicalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MakeNumberCanonicalCompleted(this, new MakeNumberCanonicalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetNarrowUserList", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TNarrowUserListEnum GetNarrowUserList() {
            object[] results = this.Invoke("GetNarrowUserList", new object[0]);
            return ((TNarrowUserListEnum)(results[0]));
        }
        
        public void GetNarrowUserListAsync() {
            this.GetNarrowUserListAsync(null);
        }
        
        public void GetNarrowUserListAsync(object userState) {
            if ((this.GetNarrowUserListOperationCompleted == null)) {
                this.GetNarrowUserListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNarrowUserListOperationCompleted);
            }
            this.InvokeAsync("GetNarrowUserList", new object[0], this.GetNarrowUserListOperationCompleted, userState);
        }
        
        private void OnGetNarrowUserListOperationCompleted(object arg) {
            if ((this.GetNarrowUserListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNarrowUserListCompleted(this, new GetNarrowUserListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetObleRoPinAndMACList", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserObleRoPINMACListEnum GetObleRoPinAndMACList() {
            object[] results = this.Invoke("GetObleRoPinAndMACList", new object[0]);
            return ((TUserObleRoPINMACListEnum)(results[0]));
        }
        
        public void GetObleRoPinAndMACListAsync() {
            this.GetObleRoPinAndMACListAsync(null);
        }
        
        public void GetObleRoPinAndMACListAsync(object userState) {
            if ((this.GetObleRoPinAndMACListOperationCompleted == null)) {
                this.GetObleRoPinAndMACListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObleRoPinAndMACListOperationCompleted);
            }
            this.InvokeAsync("GetObleRoPinAndMACList", new object[0], this.GetObleRoPinAndMACListOperationCompleted, userState);
        }
        
        private void OnGetObleRoPinAndMACListOperationCompleted(object arg) {
            if ((this.GetObleRoPinAndMACListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObleRoPinAndMACListCompleted(this, new GetObleRoPinAndMACListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetAutoLoginMACAddress", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetAutoLoginMACAddress(int iUserID, string strMacAddress) {
            this.Invoke("SetAutoLoginMACAddress", new object[] {
                        iUserID,
                        strMacAddress});
        }
        
        public void SetAutoLoginMACAddressAsync(int iUserID, string strMacAddress) {
            this.SetAutoLoginMACAddressAsync(iUserID, strMacAddress, null);
        }
        
        public void SetAutoLoginMACAddressAsync(int iUserID, string strMacAddress, object userState) {
            if ((this.SetAutoLoginMACAddressOperationCompleted == null)) {
                this.SetAutoLoginMACAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAutoLoginMACAddressOperationCompleted);
            }
            this.InvokeAsync("SetAutoLoginMACAddress", new object[] {
                        iUserID,
                        strMacAddress}, this.SetAutoLoginMACAddressOperationCompleted, userState);
        }
        
        private void OnSetAutoLoginMACAddressOperationCompleted(object arg) {
            if ((this.SetAutoLoginMACAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetAutoLoginMACAddressCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetCurrentUserDevices", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetCurrentUserDevices() {
            object[] results = this.Invoke("GetCurrentUserDevices", new object[0]);
            return ((string[])(results[0]));
        }
        
        public void GetCurrentUserDevicesAsync() {
            this.GetCurrentUserDevicesAsync(null);
        }
        
        public void GetCurrentUserDevicesAsync(object userState) {
            if ((this.GetCurrentUserDevicesOperationCompleted == null)) {
                this.GetCurrentUserDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentUserDevicesOperationCompleted);
            }
            this.InvokeAsync("GetCurrentUserDevices", new object[0], this.GetCurrentUserDevicesOperationCompleted, userState);
        }
        
        private void OnGetCurrentUserDevicesOperationCompleted(object arg) {
            if ((this.GetCurrentUserDevicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentUserDevicesCompleted(this, new GetCurrentUserDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetUserLoginID", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetUserLoginID() {
            object[] results = this.Invoke("GetUserLoginID", new object[0]);
            return ((System.Guid)(results[0]));
        }
        
        public void GetUserLoginIDAsync() {
            this.GetUserLoginIDAsync(null);
        }
        
        public void GetUserLoginIDAsync(object userState) {
            if ((this.GetUserLoginIDOperationCompleted == null)) {
                this.GetUserLoginIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserLoginIDOperationCompleted);
            }
            this.InvokeAsync("GetUserLoginID", new object[0], this.GetUserLoginIDOperationCompleted, userState);
        }
        
        private void OnGetUserLoginIDOperationCompleted(object arg) {
            if ((this.GetUserLoginIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserLoginIDCompleted(this, new GetUserLoginIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetUserLoginIDEx", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetUserLoginIDEx(int UserID) {
            object[] results = this.Invoke("GetUserLoginIDEx", new object[] {
                        UserID});
            return ((System.Guid)(results[0]));
        }
        
        public void GetUserLoginIDExAsync(int UserID) {
            this.GetUserLoginIDExAsync(UserID, null);
        }
        
        public void GetUserLoginIDExAsync(int UserID, object userState) {
            if ((this.GetUserLoginIDExOperationCompleted == null)) {
                this.GetUserLoginIDExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserLoginIDExOperationCompleted);
            }
            this.InvokeAsync("GetUserLoginIDEx", new object[] {
                        UserID}, this.GetUserLoginIDExOperationCompleted, userState);
        }
        
        private void OnGetUserLoginIDExOperationCompleted(object arg) {
            if ((this.GetUserLoginIDExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserLoginIDExCompleted(this, new GetUserLoginIDExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/MySleep", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MySleep(int milliseconds) {
            this.Invoke("MySleep", new object[] {
                        milliseconds});
        }

        public void MySleepAsync(int milliseconds) {
            this.MySleepAsync(milliseconds, null);
        }

        public void MySleepAsync(int milliseconds, object userState) {
            if ((this.MySleepOperationCompleted == null)) {
                this.MySleepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMySleepOperationCompleted);
            }
            this.InvokeAsync("MySleep", new object[] {
                        milliseconds}, this.MySleepOperationCompleted, userState);
        }

        private void OnMySleepOperationCompleted(object arg) {
            if ((this.MySleepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MySleepCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
}
