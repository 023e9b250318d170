namespace TorveRia.WSUser {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXUserSoap", Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public class ALTALIXUserWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;
        private System.Threading.SendOrPostCallback GetStaticPSKOperationCompleted;
        private System.Threading.SendOrPostCallback SetStaticPSKOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteStaticPSKOperationCompleted;
        private System.Threading.SendOrPostCallback GetLocalSiteIDOperationCompleted;
        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;
        private System.Threading.SendOrPostCallback getOrderByListOperationCompleted;
        private System.Threading.SendOrPostCallback updateEntryOperationCompleted;
        private System.Threading.SendOrPostCallback updateEnumOperationCompleted;
        private System.Threading.SendOrPostCallback reloadEnumOperationCompleted;
        private System.Threading.SendOrPostCallback getValueListsOperationCompleted;
        private System.Threading.SendOrPostCallback deleteUserEntryOperationCompleted;
        private System.Threading.SendOrPostCallback ClearOperationCompleted;
        private System.Threading.SendOrPostCallback getEnumByNameFilterOperationCompleted;
        private System.Threading.SendOrPostCallback getEnumByLocationFilterOperationCompleted;
        private System.Threading.SendOrPostCallback getEnumByProfileFilterOperationCompleted;
        private System.Threading.SendOrPostCallback getEnumByInternalNameFilterOperationCompleted;
        private System.Threading.SendOrPostCallback getEnumUserIDFilterOperationCompleted;
        private System.Threading.SendOrPostCallback getEnumBySipUserNameOperationCompleted;
        private System.Threading.SendOrPostCallback getEnumByNameOrH323AliasOperationCompleted;
        private System.Threading.SendOrPostCallback getEnumByH323AliasOperationCompleted;
        private System.Threading.SendOrPostCallback getEnumByVanityNumberNameOperationCompleted;
        private System.Threading.SendOrPostCallback getEnumByUsersWithFaxNumberOperationCompleted;
        private System.Threading.SendOrPostCallback getEnumBySipUserIDOperationCompleted;
        private System.Threading.SendOrPostCallback getEnumByObleRoPinOperationCompleted;
        private System.Threading.SendOrPostCallback getEnumByAutoLoginPhoneOperationCompleted;
        private System.Threading.SendOrPostCallback removeUserFromDataSetOperationCompleted;
        private System.Threading.SendOrPostCallback getEnumByNTAccountNameOperationCompleted;
        private System.Threading.SendOrPostCallback getEnumByLongestNumberOperationCompleted;
        private System.Threading.SendOrPostCallback addUserByNTAccountNameOperationCompleted;
        private System.Threading.SendOrPostCallback getEnumByGroupIDOperationCompleted;
        private System.Threading.SendOrPostCallback addUserByUserIDOperationCompleted;
        private System.Threading.SendOrPostCallback addUserByNameOperationCompleted;
        private System.Threading.SendOrPostCallback addUserBySIPUserNameOperationCompleted;
        private System.Threading.SendOrPostCallback addUserBySIPUserIDOperationCompleted;
        private System.Threading.SendOrPostCallback addUserBySIPUserIDOrUserNameOperationCompleted;
        private System.Threading.SendOrPostCallback addUserByH323NameOperationCompleted;
        private System.Threading.SendOrPostCallback addUserByObleRoPinOperationCompleted;
        private System.Threading.SendOrPostCallback addUserByAutoLoginPhoneOperationCompleted;
        private System.Threading.SendOrPostCallback GetRedialItemsOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteRedialItemsOperationCompleted;
        private System.Threading.SendOrPostCallback AddRedialItemOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteRedialItemOperationCompleted;
        private System.Threading.SendOrPostCallback GetSituationsOperationCompleted;
        private System.Threading.SendOrPostCallback SetSituationsOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserPhoneCallListOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserPhoneCallListExOperationCompleted;
        private System.Threading.SendOrPostCallback HasUserNewPhoneCallsOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteUserPhoneCallsOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserPhoneCallbackRequestsOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteUserPhoneCallbackRequestsOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteUserPhoneCallOperationCompleted;
        private System.Threading.SendOrPostCallback SetUserPhoneCallbackRequestStateOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteUserPhoneCallbackRequestOperationCompleted;
        private System.Threading.SendOrPostCallback SetUserPhoneCallsViewedOperationCompleted;
        private System.Threading.SendOrPostCallback GetPhoneBookOperationCompleted;
        private System.Threading.SendOrPostCallback SetPhoneBookOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserFileNamesOperationCompleted;
        private System.Threading.SendOrPostCallback AddUserFileOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserFileDataOperationCompleted;
        private System.Threading.SendOrPostCallback RemoveFileOperationCompleted;
        private System.Threading.SendOrPostCallback GetSignalRelationsOperationCompleted;
        private System.Threading.SendOrPostCallback SetSignalRelationsOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteSignalRelationOperationCompleted;
        private System.Threading.SendOrPostCallback getUserDataOperationCompleted;
        private System.Threading.SendOrPostCallback setUserDataOperationCompleted;
        private System.Threading.SendOrPostCallback getUTCBiasOperationCompleted;
        private System.Threading.SendOrPostCallback getUTCBiasExOperationCompleted;
        private System.Threading.SendOrPostCallback CheckUserFolderOperationCompleted;
        private System.Threading.SendOrPostCallback CheckAllUsersFolderOperationCompleted;
        private System.Threading.SendOrPostCallback getIntrusionNumbersOperationCompleted;
        private System.Threading.SendOrPostCallback GetPublicNumberWithOwnerViewOperationCompleted;
        private System.Threading.SendOrPostCallback GetInternalNumberWithOwnerViewOperationCompleted;
        private System.Threading.SendOrPostCallback GetAssignedUserCountsForFeatureProfileOperationCompleted;
        private System.Threading.SendOrPostCallback GetIpPbxUserByOwnerSIDOperationCompleted;
        private System.Threading.SendOrPostCallback SetADOwnerOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteADOwnerOperationCompleted;
        private System.Threading.SendOrPostCallback GetADOwnerOperationCompleted;
        private System.Threading.SendOrPostCallback AutoAssignADOwnersOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;
        public ALTALIXUserWse() {
            this.Url = global::TorveRia.Properties.Settings.Default.TorveRia_WSUser_ALTALIXUser;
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
        public event GetStaticPSKCompletedEventHandler GetStaticPSKCompleted;
        public event SetStaticPSKCompletedEventHandler SetStaticPSKCompleted;
        public event DeleteStaticPSKCompletedEventHandler DeleteStaticPSKCompleted;
        public event GetLocalSiteIDCompletedEventHandler GetLocalSiteIDCompleted;
        public event checkSecurityCompletedEventHandler checkSecurityCompleted;
        public event getOrderByListCompletedEventHandler getOrderByListCompleted;
        public event updateEntryCompletedEventHandler updateEntryCompleted;
        public event updateEnumCompletedEventHandler updateEnumCompleted;
        public event reloadEnumCompletedEventHandler reloadEnumCompleted;
        public event getValueListsCompletedEventHandler getValueListsCompleted;
        public event deleteUserEntryCompletedEventHandler deleteUserEntryCompleted;
        public event ClearCompletedEventHandler ClearCompleted;
        public event getEnumByNameFilterCompletedEventHandler getEnumByNameFilterCompleted;
        public event getEnumByLocationFilterCompletedEventHandler getEnumByLocationFilterCompleted;
        public event getEnumByProfileFilterCompletedEventHandler getEnumByProfileFilterCompleted;
        public event getEnumByInternalNameFilterCompletedEventHandler getEnumByInternalNameFilterCompleted;
        public event getEnumUserIDFilterCompletedEventHandler getEnumUserIDFilterCompleted;
        public event getEnumBySipUserNameCompletedEventHandler getEnumBySipUserNameCompleted;
        public event getEnumByNameOrH323AliasCompletedEventHandler getEnumByNameOrH323AliasCompleted;
        public event getEnumByH323AliasCompletedEventHandler getEnumByH323AliasCompleted;
        public event getEnumByVanityNumberNameCompletedEventHandler getEnumByVanityNumberNameCompleted;
        public event getEnumByUsersWithFaxNumberCompletedEventHandler getEnumByUsersWithFaxNumberCompleted;
        public event getEnumBySipUserIDCompletedEventHandler getEnumBySipUserIDCompleted;
        public event getEnumByObleRoPinCompletedEventHandler getEnumByObleRoPinCompleted;
        public event getEnumByAutoLoginPhoneCompletedEventHandler getEnumByAutoLoginPhoneCompleted;
        public event removeUserFromDataSetCompletedEventHandler removeUserFromDataSetCompleted;
        public event getEnumByNTAccountNameCompletedEventHandler getEnumByNTAccountNameCompleted;
        public event getEnumByLongestNumberCompletedEventHandler getEnumByLongestNumberCompleted;
        public event addUserByNTAccountNameCompletedEventHandler addUserByNTAccountNameCompleted;
        public event getEnumByGroupIDCompletedEventHandler getEnumByGroupIDCompleted;
        public event addUserByUserIDCompletedEventHandler addUserByUserIDCompleted;
        public event addUserByNameCompletedEventHandler addUserByNameCompleted;
        public event addUserBySIPUserNameCompletedEventHandler addUserBySIPUserNameCompleted;
        public event addUserBySIPUserIDCompletedEventHandler addUserBySIPUserIDCompleted;
        public event addUserBySIPUserIDOrUserNameCompletedEventHandler addUserBySIPUserIDOrUserNameCompleted;
        public event addUserByH323NameCompletedEventHandler addUserByH323NameCompleted;
        public event addUserByObleRoPinCompletedEventHandler addUserByObleRoPinCompleted;
        public event addUserByAutoLoginPhoneCompletedEventHandler addUserByAutoLoginPhoneCompleted;
        public event GetRedialItemsCompletedEventHandler GetRedialItemsCompleted;
        public event DeleteRedialItemsCompletedEventHandler DeleteRedialItemsCompleted;
        public event AddRedialItemCompletedEventHandler AddRedialItemCompleted;
        public event DeleteRedialItemCompletedEventHandler DeleteRedialItemCompleted;
        public event GetSituationsCompletedEventHandler GetSituationsCompleted;
        public event SetSituationsCompletedEventHandler SetSituationsCompleted;
        public event GetUserPhoneCallListCompletedEventHandler GetUserPhoneCallListCompleted;
        public event GetUserPhoneCallListExCompletedEventHandler GetUserPhoneCallListExCompleted;
        public event HasUserNewPhoneCallsCompletedEventHandler HasUserNewPhoneCallsCompleted;
        public event DeleteUserPhoneCallsCompletedEventHandler DeleteUserPhoneCallsCompleted;
        public event GetUserPhoneCallbackRequestsCompletedEventHandler GetUserPhoneCallbackRequestsCompleted;
        public event DeleteUserPhoneCallbackRequestsCompletedEventHandler DeleteUserPhoneCallbackRequestsCompleted;
        public event DeleteUserPhoneCallCompletedEventHandler DeleteUserPhoneCallCompleted;
        public event SetUserPhoneCallbackRequestStateCompletedEventHandler SetUserPhoneCallbackRequestStateCompleted;
        public event DeleteUserPhoneCallbackRequestCompletedEventHandler DeleteUserPhoneCallbackRequestCompleted;
        public event SetUserPhoneCallsViewedCompletedEventHandler SetUserPhoneCallsViewedCompleted;
        public event GetPhoneBookCompletedEventHandler GetPhoneBookCompleted;
        public event SetPhoneBookCompletedEventHandler SetPhoneBookCompleted;
        public event GetUserFileNamesCompletedEventHandler GetUserFileNamesCompleted;
        public event AddUserFileCompletedEventHandler AddUserFileCompleted;
        public event GetUserFileDataCompletedEventHandler GetUserFileDataCompleted;
        public event RemoveFileCompletedEventHandler RemoveFileCompleted;
        public event GetSignalRelationsCompletedEventHandler GetSignalRelationsCompleted;
        public event SetSignalRelationsCompletedEventHandler SetSignalRelationsCompleted;
        public event DeleteSignalRelationCompletedEventHandler DeleteSignalRelationCompleted;
        public event getUserDataCompletedEventHandler getUserDataCompleted;
        public event setUserDataCompletedEventHandler setUserDataCompleted;
        public event getUTCBiasCompletedEventHandler getUTCBiasCompleted;
        public event getUTCBiasExCompletedEventHandler getUTCBiasExCompleted;
        public event CheckUserFolderCompletedEventHandler CheckUserFolderCompleted;
        public event CheckAllUsersFolderCompletedEventHandler CheckAllUsersFolderCompleted;
        public event getIntrusionNumbersCompletedEventHandler getIntrusionNumbersCompleted;
        public event GetPublicNumberWithOwnerViewCompletedEventHandler GetPublicNumberWithOwnerViewCompleted;
        public event GetInternalNumberWithOwnerViewCompletedEventHandler GetInternalNumberWithOwnerViewCompleted;
        public event GetAssignedUserCountsForFeatureProfileCompletedEventHandler GetAssignedUserCountsForFeatureProfileCompleted;
        public event GetIpPbxUserByOwnerSIDCompletedEventHandler GetIpPbxUserByOwnerSIDCompleted;
        public event SetADOwnerCompletedEventHandler SetADOwnerCompleted;
        public event DeleteADOwnerCompletedEventHandler DeleteADOwnerCompleted;
        public event GetADOwnerCompletedEventHandler GetADOwnerCompleted;
        public event AutoAssignADOwnersCompletedEventHandler AutoAssignADOwnersCompleted;
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetStaticPSK", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetStaticPSK(int UserID) {
            object[] results = this.Invoke("GetStaticPSK", new object[] {
                        UserID});
            return ((byte[])(results[0]));
        }
        public void GetStaticPSKAsync(int UserID) {
            this.GetStaticPSKAsync(UserID, null);
        }
        public void GetStaticPSKAsync(int UserID, object userState) {
            if ((this.GetStaticPSKOperationCompleted == null)) {
                this.GetStaticPSKOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStaticPSKOperationCompleted);
            }
            this.InvokeAsync("GetStaticPSK", new object[] {
                        UserID}, this.GetStaticPSKOperationCompleted, userState);
        }
        private void OnGetStaticPSKOperationCompleted(object arg) {
            if ((this.GetStaticPSKCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStaticPSKCompleted(this, new GetStaticPSKCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetStaticPSK", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void SetStaticPSK(int UserID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] PSK) {
            this.Invoke("SetStaticPSK", new object[] {
                        UserID,
                        PSK});
        }
        public void SetStaticPSKAsync(int UserID, byte[] PSK) {
            this.SetStaticPSKAsync(UserID, PSK, null);
        }
        public void SetStaticPSKAsync(int UserID, byte[] PSK, object userState) {
            if ((this.SetStaticPSKOperationCompleted == null)) {
                this.SetStaticPSKOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetStaticPSKOperationCompleted);
            }
            this.InvokeAsync("SetStaticPSK", new object[] {
                        UserID,
                        PSK}, this.SetStaticPSKOperationCompleted, userState);
        }
        private void OnSetStaticPSKOperationCompleted(object arg) {
            if ((this.SetStaticPSKCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetStaticPSKCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteStaticPSK", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public bool DeleteStaticPSK(int UserID) {
            object[] results = this.Invoke("DeleteStaticPSK", new object[] {
                        UserID});
            return ((bool)(results[0]));
        }
        public void DeleteStaticPSKAsync(int UserID) {
            this.DeleteStaticPSKAsync(UserID, null);
        }
        public void DeleteStaticPSKAsync(int UserID, object userState) {
            if ((this.DeleteStaticPSKOperationCompleted == null)) {
                this.DeleteStaticPSKOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteStaticPSKOperationCompleted);
            }
            this.InvokeAsync("DeleteStaticPSK", new object[] {
                        UserID}, this.DeleteStaticPSKOperationCompleted, userState);
        }
        private void OnDeleteStaticPSKOperationCompleted(object arg) {
            if ((this.DeleteStaticPSKCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteStaticPSKCompleted(this, new DeleteStaticPSKCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetLocalSiteID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetLocalSiteID() {
            object[] results = this.Invoke("GetLocalSiteID", new object[0]);
            return ((int)(results[0]));
        }
        public void GetLocalSiteIDAsync() {
            this.GetLocalSiteIDAsync(null);
        }
        public void GetLocalSiteIDAsync(object userState) {
            if ((this.GetLocalSiteIDOperationCompleted == null)) {
                this.GetLocalSiteIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocalSiteIDOperationCompleted);
            }
            this.InvokeAsync("GetLocalSiteID", new object[0], this.GetLocalSiteIDOperationCompleted, userState);
        }
        private void OnGetLocalSiteIDOperationCompleted(object arg) {
            if ((this.GetLocalSiteIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLocalSiteIDCompleted(this, new GetLocalSiteIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/checkSecurity", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getOrderByList", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TOrderBy[] getOrderByList() {
            object[] results = this.Invoke("getOrderByList", new object[0]);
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/updateEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void updateEntry(ref TUserEntry entry, bool validateAndSave) {
            object[] results = this.Invoke("updateEntry", new object[] {
                        entry,
                        validateAndSave});
            entry = ((TUserEntry)(results[0]));
        }
        public void updateEntryAsync(TUserEntry entry, bool validateAndSave) {
            this.updateEntryAsync(entry, validateAndSave, null);
        }
        public void updateEntryAsync(TUserEntry entry, bool validateAndSave, object userState) {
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
        public void updateEnum(ref TUserEnum tEnum) {
            object[] results = this.Invoke("updateEnum", new object[] {
                        tEnum});
            tEnum = ((TUserEnum)(results[0]));
        }
        public void updateEnumAsync(TUserEnum tEnum) {
            this.updateEnumAsync(tEnum, null);
        }
        public void updateEnumAsync(TUserEnum tEnum, object userState) {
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
        public TUserEnum reloadEnum(ref TUserEnum tEnum) {
            object[] results = this.Invoke("reloadEnum", new object[] {
                        tEnum});
            tEnum = ((TUserEnum)(results[1]));
            return ((TUserEnum)(results[0]));
        }
        public void reloadEnumAsync(TUserEnum tEnum) {
            this.reloadEnumAsync(tEnum, null);
        }
        public void reloadEnumAsync(TUserEnum tEnum, object userState) {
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getValueLists", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TValueList[] getValueLists(uint ValueLists) {
            object[] results = this.Invoke("getValueLists", new object[] {
                        ValueLists});
            return ((TValueList[])(results[0]));
        }
        public void getValueListsAsync(uint ValueLists) {
            this.getValueListsAsync(ValueLists, null);
        }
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/deleteUserEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void deleteUserEntry(int UserID) {
            this.Invoke("deleteUserEntry", new object[] {
                        UserID});
        }
        public void deleteUserEntryAsync(int UserID) {
            this.deleteUserEntryAsync(UserID, null);
        }
        public void deleteUserEntryAsync(int UserID, object userState) {
            if ((this.deleteUserEntryOperationCompleted == null)) {
                this.deleteUserEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteUserEntryOperationCompleted);
            }
            this.InvokeAsync("deleteUserEntry", new object[] {
                        UserID}, this.deleteUserEntryOperationCompleted, userState);
        }
        private void OndeleteUserEntryOperationCompleted(object arg) {
            if ((this.deleteUserEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteUserEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/Clear", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void Clear(System.Guid RowId) {
            this.Invoke("Clear", new object[] {
                        RowId});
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByNameFilter", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumByNameFilter(System.Guid aRowId, int firstRow, int maxRows, string szFilter, TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumByNameFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        orderByList});
            return ((TUserEnum)(results[0]));
        }
        public void getEnumByNameFilterAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, TOrderBy[] orderByList) {
            this.getEnumByNameFilterAsync(aRowId, firstRow, maxRows, szFilter, orderByList, null);
        }
        public void getEnumByNameFilterAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, TOrderBy[] orderByList, object userState) {
            if ((this.getEnumByNameFilterOperationCompleted == null)) {
                this.getEnumByNameFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByNameFilterOperationCompleted);
            }
            this.InvokeAsync("getEnumByNameFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        orderByList}, this.getEnumByNameFilterOperationCompleted, userState);
        }
        private void OngetEnumByNameFilterOperationCompleted(object arg) {
            if ((this.getEnumByNameFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByNameFilterCompleted(this, new getEnumByNameFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByLocationFilter", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumByLocationFilter(System.Guid aRowId, int firstRow, int maxRows, int LocationID, TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumByLocationFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        LocationID,
                        orderByList});
            return ((TUserEnum)(results[0]));
        }
        public void getEnumByLocationFilterAsync(System.Guid aRowId, int firstRow, int maxRows, int LocationID, TOrderBy[] orderByList) {
            this.getEnumByLocationFilterAsync(aRowId, firstRow, maxRows, LocationID, orderByList, null);
        }
        public void getEnumByLocationFilterAsync(System.Guid aRowId, int firstRow, int maxRows, int LocationID, TOrderBy[] orderByList, object userState) {
            if ((this.getEnumByLocationFilterOperationCompleted == null)) {
                this.getEnumByLocationFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByLocationFilterOperationCompleted);
            }
            this.InvokeAsync("getEnumByLocationFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        LocationID,
                        orderByList}, this.getEnumByLocationFilterOperationCompleted, userState);
        }
        private void OngetEnumByLocationFilterOperationCompleted(object arg) {
            if ((this.getEnumByLocationFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByLocationFilterCompleted(this, new getEnumByLocationFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByProfileFilter", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserEnum getEnumByProfileFilter(System.Guid aRowId, int firstRow, int maxRows, int ProfileID, TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumByProfileFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        ProfileID,
                        orderByList});
            return ((TUserEnum)(results[0]));
        }
        public void getEnumByProfileFilterAsync(System.Guid aRowId, int firstRow, int maxRows, int ProfileID, TOrderBy[] orderByList) {
            this.getEnumByProfileFilterAsync(aRowId, firstRow, maxRows, ProfileID, orderByList, null);
        }
        public void getEnumByProfileFilterAsync(System.Guid aRowId, int firstRow, int maxRows, int ProfileID, TOrderBy[] orderByList, object userState) {
            if ((this.getEnumByProfileFilterOperationCompleted == null)) {
                this.getEnumByProfileFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByProfileFilterOperationCompleted);
            }
            this.InvokeAsync("getEnumByProfileFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        ProfileID,
                        orderByList}, this.getEnumByProfileFilterOperationCompleted, userState);
        }
        private void OngetEnumByProfileFilterOperationCompleted(object arg) {
            if ((this.getEnumByProfileFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByProfileFilterCompleted(this, new getEnumByProfileFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByInternalNameFilter", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumByInternalNameFilter(System.Guid aRowId, int firstRow, int maxRows, string szInternalName, TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumByInternalNameFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szInternalName,
                        orderByList});
            return ((TUserEnum)(results[0]));
        }
        public void getEnumByInternalNameFilterAsync(System.Guid aRowId, int firstRow, int maxRows, string szInternalName, TOrderBy[] orderByList) {
            this.getEnumByInternalNameFilterAsync(aRowId, firstRow, maxRows, szInternalName, orderByList, null);
        }
        public void getEnumByInternalNameFilterAsync(System.Guid aRowId, int firstRow, int maxRows, string szInternalName, TOrderBy[] orderByList, object userState) {
            if ((this.getEnumByInternalNameFilterOperationCompleted == null)) {
                this.getEnumByInternalNameFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByInternalNameFilterOperationCompleted);
            }
            this.InvokeAsync("getEnumByInternalNameFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szInternalName,
                        orderByList}, this.getEnumByInternalNameFilterOperationCompleted, userState);
        }
        private void OngetEnumByInternalNameFilterOperationCompleted(object arg) {
            if ((this.getEnumByInternalNameFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByInternalNameFilterCompleted(this, new getEnumByInternalNameFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumUserIDFilter", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumUserIDFilter(System.Guid aRowId, int firstRow, int maxRows, int UserID) {
            object[] results = this.Invoke("getEnumUserIDFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        UserID});
            return ((TUserEnum)(results[0]));
        }
        public void getEnumUserIDFilterAsync(System.Guid aRowId, int firstRow, int maxRows, int UserID) {
            this.getEnumUserIDFilterAsync(aRowId, firstRow, maxRows, UserID, null);
        }
        public void getEnumUserIDFilterAsync(System.Guid aRowId, int firstRow, int maxRows, int UserID, object userState) {
            if ((this.getEnumUserIDFilterOperationCompleted == null)) {
                this.getEnumUserIDFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumUserIDFilterOperationCompleted);
            }
            this.InvokeAsync("getEnumUserIDFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        UserID}, this.getEnumUserIDFilterOperationCompleted, userState);
        }
        private void OngetEnumUserIDFilterOperationCompleted(object arg) {
            if ((this.getEnumUserIDFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumUserIDFilterCompleted(this, new getEnumUserIDFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumBySipUserName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserEnum getEnumBySipUserName(System.Guid aRowId, int firstRow, int maxRows, string SIPUserName, bool checkLoginPermission) {
            object[] results = this.Invoke("getEnumBySipUserName", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        SIPUserName,
                        checkLoginPermission});
            return ((TUserEnum)(results[0]));
        }
        public void getEnumBySipUserNameAsync(System.Guid aRowId, int firstRow, int maxRows, string SIPUserName, bool checkLoginPermission) {
            this.getEnumBySipUserNameAsync(aRowId, firstRow, maxRows, SIPUserName, checkLoginPermission, null);
        }
        public void getEnumBySipUserNameAsync(System.Guid aRowId, int firstRow, int maxRows, string SIPUserName, bool checkLoginPermission, object userState) {
            if ((this.getEnumBySipUserNameOperationCompleted == null)) {
                this.getEnumBySipUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumBySipUserNameOperationCompleted);
            }
            this.InvokeAsync("getEnumBySipUserName", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        SIPUserName,
                        checkLoginPermission}, this.getEnumBySipUserNameOperationCompleted, userState);
        }
        private void OngetEnumBySipUserNameOperationCompleted(object arg) {
            if ((this.getEnumBySipUserNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumBySipUserNameCompleted(this, new getEnumBySipUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByNameOrH323Alias", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserEnum getEnumByNameOrH323Alias(System.Guid aRowId, int firstRow, int maxRows, string szFilter) {
            object[] results = this.Invoke("getEnumByNameOrH323Alias", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter});
            return ((TUserEnum)(results[0]));
        }
        public void getEnumByNameOrH323AliasAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter) {
            this.getEnumByNameOrH323AliasAsync(aRowId, firstRow, maxRows, szFilter, null);
        }
        public void getEnumByNameOrH323AliasAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, object userState) {
            if ((this.getEnumByNameOrH323AliasOperationCompleted == null)) {
                this.getEnumByNameOrH323AliasOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByNameOrH323AliasOperationCompleted);
            }
            this.InvokeAsync("getEnumByNameOrH323Alias", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter}, this.getEnumByNameOrH323AliasOperationCompleted, userState);
        }
        private void OngetEnumByNameOrH323AliasOperationCompleted(object arg) {
            if ((this.getEnumByNameOrH323AliasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByNameOrH323AliasCompleted(this, new getEnumByNameOrH323AliasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByH323Alias", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserEnum getEnumByH323Alias(System.Guid aRowId, int firstRow, int maxRows, string szFilter, bool checkLoginPermission) {
            object[] results = this.Invoke("getEnumByH323Alias", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        checkLoginPermission});
            return ((TUserEnum)(results[0]));
        }
        public void getEnumByH323AliasAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, bool checkLoginPermission) {
            this.getEnumByH323AliasAsync(aRowId, firstRow, maxRows, szFilter, checkLoginPermission, null);
        }
        public void getEnumByH323AliasAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, bool checkLoginPermission, object userState) {
            if ((this.getEnumByH323AliasOperationCompleted == null)) {
                this.getEnumByH323AliasOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByH323AliasOperationCompleted);
            }
            this.InvokeAsync("getEnumByH323Alias", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        checkLoginPermission}, this.getEnumByH323AliasOperationCompleted, userState);
        }
        private void OngetEnumByH323AliasOperationCompleted(object arg) {
            if ((this.getEnumByH323AliasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByH323AliasCompleted(this, new getEnumByH323AliasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByVanityNumberName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserEnum getEnumByVanityNumberName(System.Guid aRowId, int firstRow, int maxRows, string szFilter) {
            object[] results = this.Invoke("getEnumByVanityNumberName", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter});
            return ((TUserEnum)(results[0]));
        }
        public void getEnumByVanityNumberNameAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter) {
            this.getEnumByVanityNumberNameAsync(aRowId, firstRow, maxRows, szFilter, null);
        }
        public void getEnumByVanityNumberNameAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, object userState) {
            if ((this.getEnumByVanityNumberNameOperationCompleted == null)) {
                this.getEnumByVanityNumberNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByVanityNumberNameOperationCompleted);
            }
            this.InvokeAsync("getEnumByVanityNumberName", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter}, this.getEnumByVanityNumberNameOperationCompleted, userState);
        }
        private void OngetEnumByVanityNumberNameOperationCompleted(object arg) {
            if ((this.getEnumByVanityNumberNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByVanityNumberNameCompleted(this, new getEnumByVanityNumberNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByUsersWithFaxNumber", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumByUsersWithFaxNumber(System.Guid aRowId, TOrderBy[] orderByList, int firstRow, int maxRows) {
            object[] results = this.Invoke("getEnumByUsersWithFaxNumber", new object[] {
                        aRowId,
                        orderByList,
                        firstRow,
                        maxRows});
            return ((TUserEnum)(results[0]));
        }
        public void getEnumByUsersWithFaxNumberAsync(System.Guid aRowId, TOrderBy[] orderByList, int firstRow, int maxRows) {
            this.getEnumByUsersWithFaxNumberAsync(aRowId, orderByList, firstRow, maxRows, null);
        }
        public void getEnumByUsersWithFaxNumberAsync(System.Guid aRowId, TOrderBy[] orderByList, int firstRow, int maxRows, object userState) {
            if ((this.getEnumByUsersWithFaxNumberOperationCompleted == null)) {
                this.getEnumByUsersWithFaxNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByUsersWithFaxNumberOperationCompleted);
            }
            this.InvokeAsync("getEnumByUsersWithFaxNumber", new object[] {
                        aRowId,
                        orderByList,
                        firstRow,
                        maxRows}, this.getEnumByUsersWithFaxNumberOperationCompleted, userState);
        }
        private void OngetEnumByUsersWithFaxNumberOperationCompleted(object arg) {
            if ((this.getEnumByUsersWithFaxNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByUsersWithFaxNumberCompleted(this, new getEnumByUsersWithFaxNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumBySipUserID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserEnum getEnumBySipUserID(System.Guid aRowId, int firstRow, int maxRows, string szFilter, bool checkLoginPermission) {
            object[] results = this.Invoke("getEnumBySipUserID", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        checkLoginPermission});
            return ((TUserEnum)(results[0]));
        }
        public void getEnumBySipUserIDAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, bool checkLoginPermission) {
            this.getEnumBySipUserIDAsync(aRowId, firstRow, maxRows, szFilter, checkLoginPermission, null);
        }
        public void getEnumBySipUserIDAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, bool checkLoginPermission, object userState) {
            if ((this.getEnumBySipUserIDOperationCompleted == null)) {
                this.getEnumBySipUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumBySipUserIDOperationCompleted);
            }
            this.InvokeAsync("getEnumBySipUserID", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        checkLoginPermission}, this.getEnumBySipUserIDOperationCompleted, userState);
        }
        private void OngetEnumBySipUserIDOperationCompleted(object arg) {
            if ((this.getEnumBySipUserIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumBySipUserIDCompleted(this, new getEnumBySipUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByObleRoPin", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserEnum getEnumByObleRoPin(System.Guid aRowId, int firstRow, int maxRows, string ObleRoPin) {
            object[] results = this.Invoke("getEnumByObleRoPin", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        ObleRoPin});
            return ((TUserEnum)(results[0]));
        }
        public void getEnumByObleRoPinAsync(System.Guid aRowId, int firstRow, int maxRows, string ObleRoPin) {
            this.getEnumByObleRoPinAsync(aRowId, firstRow, maxRows, ObleRoPin, null);
        }
        public void getEnumByObleRoPinAsync(System.Guid aRowId, int firstRow, int maxRows, string ObleRoPin, object userState) {
            if ((this.getEnumByObleRoPinOperationCompleted == null)) {
                this.getEnumByObleRoPinOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByObleRoPinOperationCompleted);
            }
            this.InvokeAsync("getEnumByObleRoPin", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        ObleRoPin}, this.getEnumByObleRoPinOperationCompleted, userState);
        }
        private void OngetEnumByObleRoPinOperationCompleted(object arg) {
            if ((this.getEnumByObleRoPinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByObleRoPinCompleted(this, new getEnumByObleRoPinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByAutoLoginPhone", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserEnum getEnumByAutoLoginPhone(System.Guid aRowId, int firstRow, int maxRows, string AutoLoginPhone) {
            object[] results = this.Invoke("getEnumByAutoLoginPhone", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        AutoLoginPhone});
            return ((TUserEnum)(results[0]));
        }
        public void getEnumByAutoLoginPhoneAsync(System.Guid aRowId, int firstRow, int maxRows, string AutoLoginPhone) {
            this.getEnumByAutoLoginPhoneAsync(aRowId, firstRow, maxRows, AutoLoginPhone, null);
        }
        public void getEnumByAutoLoginPhoneAsync(System.Guid aRowId, int firstRow, int maxRows, string AutoLoginPhone, object userState) {
            if ((this.getEnumByAutoLoginPhoneOperationCompleted == null)) {
                this.getEnumByAutoLoginPhoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByAutoLoginPhoneOperationCompleted);
            }
            this.InvokeAsync("getEnumByAutoLoginPhone", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        AutoLoginPhone}, this.getEnumByAutoLoginPhoneOperationCompleted, userState);
        }
        private void OngetEnumByAutoLoginPhoneOperationCompleted(object arg) {
            if ((this.getEnumByAutoLoginPhoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByAutoLoginPhoneCompleted(this, new getEnumByAutoLoginPhoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/removeUserFromDataSet", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserEntry removeUserFromDataSet(System.Guid aRowId) {
            object[] results = this.Invoke("removeUserFromDataSet", new object[] {
                        aRowId});
            return ((TUserEntry)(results[0]));
        }
        public void removeUserFromDataSetAsync(System.Guid aRowId) {
            this.removeUserFromDataSetAsync(aRowId, null);
        }
        public void removeUserFromDataSetAsync(System.Guid aRowId, object userState) {
            if ((this.removeUserFromDataSetOperationCompleted == null)) {
                this.removeUserFromDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveUserFromDataSetOperationCompleted);
            }
            this.InvokeAsync("removeUserFromDataSet", new object[] {
                        aRowId}, this.removeUserFromDataSetOperationCompleted, userState);
        }
        private void OnremoveUserFromDataSetOperationCompleted(object arg) {
            if ((this.removeUserFromDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeUserFromDataSetCompleted(this, new removeUserFromDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByNTAccountName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserEnum getEnumByNTAccountName(string ntAccount) {
            object[] results = this.Invoke("getEnumByNTAccountName", new object[] {
                        ntAccount});
            return ((TUserEnum)(results[0]));
        }
        public void getEnumByNTAccountNameAsync(string ntAccount) {
            this.getEnumByNTAccountNameAsync(ntAccount, null);
        }
        public void getEnumByNTAccountNameAsync(string ntAccount, object userState) {
            if ((this.getEnumByNTAccountNameOperationCompleted == null)) {
                this.getEnumByNTAccountNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByNTAccountNameOperationCompleted);
            }
            this.InvokeAsync("getEnumByNTAccountName", new object[] {
                        ntAccount}, this.getEnumByNTAccountNameOperationCompleted, userState);
        }
        private void OngetEnumByNTAccountNameOperationCompleted(object arg) {
            if ((this.getEnumByNTAccountNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByNTAccountNameCompleted(this, new getEnumByNTAccountNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByLongestNumber", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEnum getEnumByLongestNumber(string number) {
            object[] results = this.Invoke("getEnumByLongestNumber", new object[] {
                        number});
            return ((TUserEnum)(results[0]));
        }
        public void getEnumByLongestNumberAsync(string number) {
            this.getEnumByLongestNumberAsync(number, null);
        }
        public void getEnumByLongestNumberAsync(string number, object userState) {
            if ((this.getEnumByLongestNumberOperationCompleted == null)) {
                this.getEnumByLongestNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByLongestNumberOperationCompleted);
            }
            this.InvokeAsync("getEnumByLongestNumber", new object[] {
                        number}, this.getEnumByLongestNumberOperationCompleted, userState);
        }
        private void OngetEnumByLongestNumberOperationCompleted(object arg) {
            if ((this.getEnumByLongestNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByLongestNumberCompleted(this, new getEnumByLongestNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addUserByNTAccountName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserEntry[] addUserByNTAccountName(System.Guid DataRowID, string ntAccount) {
            object[] results = this.Invoke("addUserByNTAccountName", new object[] {
                        DataRowID,
                        ntAccount});
            return ((TUserEntry[])(results[0]));
        }
        public void addUserByNTAccountNameAsync(System.Guid DataRowID, string ntAccount) {
            this.addUserByNTAccountNameAsync(DataRowID, ntAccount, null);
        }
        public void addUserByNTAccountNameAsync(System.Guid DataRowID, string ntAccount, object userState) {
            if ((this.addUserByNTAccountNameOperationCompleted == null)) {
                this.addUserByNTAccountNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserByNTAccountNameOperationCompleted);
            }
            this.InvokeAsync("addUserByNTAccountName", new object[] {
                        DataRowID,
                        ntAccount}, this.addUserByNTAccountNameOperationCompleted, userState);
        }
        private void OnaddUserByNTAccountNameOperationCompleted(object arg) {
            if ((this.addUserByNTAccountNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserByNTAccountNameCompleted(this, new addUserByNTAccountNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByGroupID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserEnum getEnumByGroupID(int GroupID, TOrderBy[] orderBy) {
            object[] results = this.Invoke("getEnumByGroupID", new object[] {
                        GroupID,
                        orderBy});
            return ((TUserEnum)(results[0]));
        }
        public void getEnumByGroupIDAsync(int GroupID, TOrderBy[] orderBy) {
            this.getEnumByGroupIDAsync(GroupID, orderBy, null);
        }
        public void getEnumByGroupIDAsync(int GroupID, TOrderBy[] orderBy, object userState) {
            if ((this.getEnumByGroupIDOperationCompleted == null)) {
                this.getEnumByGroupIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByGroupIDOperationCompleted);
            }
            this.InvokeAsync("getEnumByGroupID", new object[] {
                        GroupID,
                        orderBy}, this.getEnumByGroupIDOperationCompleted, userState);
        }
        private void OngetEnumByGroupIDOperationCompleted(object arg) {
            if ((this.getEnumByGroupIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByGroupIDCompleted(this, new getEnumByGroupIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addUserByUserID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEntry addUserByUserID(System.Guid DataRowID, int UserID) {
            object[] results = this.Invoke("addUserByUserID", new object[] {
                        DataRowID,
                        UserID});
            return ((TUserEntry)(results[0]));
        }
        public void addUserByUserIDAsync(System.Guid DataRowID, int UserID) {
            this.addUserByUserIDAsync(DataRowID, UserID, null);
        }
        public void addUserByUserIDAsync(System.Guid DataRowID, int UserID, object userState) {
            if ((this.addUserByUserIDOperationCompleted == null)) {
                this.addUserByUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserByUserIDOperationCompleted);
            }
            this.InvokeAsync("addUserByUserID", new object[] {
                        DataRowID,
                        UserID}, this.addUserByUserIDOperationCompleted, userState);
        }
        private void OnaddUserByUserIDOperationCompleted(object arg) {
            if ((this.addUserByUserIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserByUserIDCompleted(this, new addUserByUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addUserByName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEntry addUserByName(System.Guid DataRowID, string UserName) {
            object[] results = this.Invoke("addUserByName", new object[] {
                        DataRowID,
                        UserName});
            return ((TUserEntry)(results[0]));
        }
        public void addUserByNameAsync(System.Guid DataRowID, string UserName) {
            this.addUserByNameAsync(DataRowID, UserName, null);
        }
        public void addUserByNameAsync(System.Guid DataRowID, string UserName, object userState) {
            if ((this.addUserByNameOperationCompleted == null)) {
                this.addUserByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserByNameOperationCompleted);
            }
            this.InvokeAsync("addUserByName", new object[] {
                        DataRowID,
                        UserName}, this.addUserByNameOperationCompleted, userState);
        }
        private void OnaddUserByNameOperationCompleted(object arg) {
            if ((this.addUserByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserByNameCompleted(this, new addUserByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addUserBySIPUserName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEntry addUserBySIPUserName(System.Guid DataRowID, string SIPUserName, bool checkLoginPermission) {
            object[] results = this.Invoke("addUserBySIPUserName", new object[] {
                        DataRowID,
                        SIPUserName,
                        checkLoginPermission});
            return ((TUserEntry)(results[0]));
        }
        public void addUserBySIPUserNameAsync(System.Guid DataRowID, string SIPUserName, bool checkLoginPermission) {
            this.addUserBySIPUserNameAsync(DataRowID, SIPUserName, checkLoginPermission, null);
        }
        public void addUserBySIPUserNameAsync(System.Guid DataRowID, string SIPUserName, bool checkLoginPermission, object userState) {
            if ((this.addUserBySIPUserNameOperationCompleted == null)) {
                this.addUserBySIPUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserBySIPUserNameOperationCompleted);
            }
            this.InvokeAsync("addUserBySIPUserName", new object[] {
                        DataRowID,
                        SIPUserName,
                        checkLoginPermission}, this.addUserBySIPUserNameOperationCompleted, userState);
        }
        private void OnaddUserBySIPUserNameOperationCompleted(object arg) {
            if ((this.addUserBySIPUserNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserBySIPUserNameCompleted(this, new addUserBySIPUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addUserBySIPUserID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEntry addUserBySIPUserID(System.Guid DataRowID, string SIPUserID, bool checkLoginPermission) {
            object[] results = this.Invoke("addUserBySIPUserID", new object[] {
                        DataRowID,
                        SIPUserID,
                        checkLoginPermission});
            return ((TUserEntry)(results[0]));
        }
        public void addUserBySIPUserIDAsync(System.Guid DataRowID, string SIPUserID, bool checkLoginPermission) {
            this.addUserBySIPUserIDAsync(DataRowID, SIPUserID, checkLoginPermission, null);
        }
        public void addUserBySIPUserIDAsync(System.Guid DataRowID, string SIPUserID, bool checkLoginPermission, object userState) {
            if ((this.addUserBySIPUserIDOperationCompleted == null)) {
                this.addUserBySIPUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserBySIPUserIDOperationCompleted);
            }
            this.InvokeAsync("addUserBySIPUserID", new object[] {
                        DataRowID,
                        SIPUserID,
                        checkLoginPermission}, this.addUserBySIPUserIDOperationCompleted, userState);
        }
        private void OnaddUserBySIPUserIDOperationCompleted(object arg) {
            if ((this.addUserBySIPUserIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserBySIPUserIDCompleted(this, new addUserBySIPUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addUserBySIPUserIDOrUserName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserEntry addUserBySIPUserIDOrUserName(System.Guid DataRowID, string SIPUserID, bool checkLoginPermission) {
            object[] results = this.Invoke("addUserBySIPUserIDOrUserName", new object[] {
                        DataRowID,
                        SIPUserID,
                        checkLoginPermission});
            return ((TUserEntry)(results[0]));
        }
        public void addUserBySIPUserIDOrUserNameAsync(System.Guid DataRowID, string SIPUserID, bool checkLoginPermission) {
            this.addUserBySIPUserIDOrUserNameAsync(DataRowID, SIPUserID, checkLoginPermission, null);
        }
        public void addUserBySIPUserIDOrUserNameAsync(System.Guid DataRowID, string SIPUserID, bool checkLoginPermission, object userState) {
            if ((this.addUserBySIPUserIDOrUserNameOperationCompleted == null)) {
                this.addUserBySIPUserIDOrUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserBySIPUserIDOrUserNameOperationCompleted);
            }
            this.InvokeAsync("addUserBySIPUserIDOrUserName", new object[] {
                        DataRowID,
                        SIPUserID,
                        checkLoginPermission}, this.addUserBySIPUserIDOrUserNameOperationCompleted, userState);
        }
        private void OnaddUserBySIPUserIDOrUserNameOperationCompleted(object arg) {
            if ((this.addUserBySIPUserIDOrUserNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserBySIPUserIDOrUserNameCompleted(this, new addUserBySIPUserIDOrUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addUserByH323Name", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserEntry addUserByH323Name(System.Guid DataRowID, string H323Alias, bool checkLoginPermission) {
            object[] results = this.Invoke("addUserByH323Name", new object[] {
                        DataRowID,
                        H323Alias,
                        checkLoginPermission});
            return ((TUserEntry)(results[0]));
        }
        public void addUserByH323NameAsync(System.Guid DataRowID, string H323Alias, bool checkLoginPermission) {
            this.addUserByH323NameAsync(DataRowID, H323Alias, checkLoginPermission, null);
        }
        public void addUserByH323NameAsync(System.Guid DataRowID, string H323Alias, bool checkLoginPermission, object userState) {
            if ((this.addUserByH323NameOperationCompleted == null)) {
                this.addUserByH323NameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserByH323NameOperationCompleted);
            }
            this.InvokeAsync("addUserByH323Name", new object[] {
                        DataRowID,
                        H323Alias,
                        checkLoginPermission}, this.addUserByH323NameOperationCompleted, userState);
        }
        private void OnaddUserByH323NameOperationCompleted(object arg) {
            if ((this.addUserByH323NameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserByH323NameCompleted(this, new addUserByH323NameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addUserByObleRoPin", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEntry addUserByObleRoPin(System.Guid DataRowID, string ObleRoPin) {
            object[] results = this.Invoke("addUserByObleRoPin", new object[] {
                        DataRowID,
                        ObleRoPin});
            return ((TUserEntry)(results[0]));
        }
        public void addUserByObleRoPinAsync(System.Guid DataRowID, string ObleRoPin) {
            this.addUserByObleRoPinAsync(DataRowID, ObleRoPin, null);
        }
        public void addUserByObleRoPinAsync(System.Guid DataRowID, string ObleRoPin, object userState) {
            if ((this.addUserByObleRoPinOperationCompleted == null)) {
                this.addUserByObleRoPinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserByObleRoPinOperationCompleted);
            }
            this.InvokeAsync("addUserByObleRoPin", new object[] {
                        DataRowID,
                        ObleRoPin}, this.addUserByObleRoPinOperationCompleted, userState);
        }
        private void OnaddUserByObleRoPinOperationCompleted(object arg) {
            if ((this.addUserByObleRoPinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserByObleRoPinCompleted(this, new addUserByObleRoPinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addUserByAutoLoginPhone", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserEntry addUserByAutoLoginPhone(System.Guid DataRowID, string AutoLoginPhone) {
            object[] results = this.Invoke("addUserByAutoLoginPhone", new object[] {
                        DataRowID,
                        AutoLoginPhone});
            return ((TUserEntry)(results[0]));
        }
        public void addUserByAutoLoginPhoneAsync(System.Guid DataRowID, string AutoLoginPhone) {
            this.addUserByAutoLoginPhoneAsync(DataRowID, AutoLoginPhone, null);
        }
        public void addUserByAutoLoginPhoneAsync(System.Guid DataRowID, string AutoLoginPhone, object userState) {
            if ((this.addUserByAutoLoginPhoneOperationCompleted == null)) {
                this.addUserByAutoLoginPhoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserByAutoLoginPhoneOperationCompleted);
            }
            this.InvokeAsync("addUserByAutoLoginPhone", new object[] {
                        DataRowID,
                        AutoLoginPhone}, this.addUserByAutoLoginPhoneOperationCompleted, userState);
        }
        private void OnaddUserByAutoLoginPhoneOperationCompleted(object arg) {
            if ((this.addUserByAutoLoginPhoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserByAutoLoginPhoneCompleted(this, new addUserByAutoLoginPhoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetRedialItems", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TRedialItemEnum GetRedialItems(TUserEntry tEntry) {
            object[] results = this.Invoke("GetRedialItems", new object[] {
                        tEntry});
            return ((TRedialItemEnum)(results[0]));
        }
        public void GetRedialItemsAsync(TUserEntry tEntry) {
            this.GetRedialItemsAsync(tEntry, null);
        }
        public void GetRedialItemsAsync(TUserEntry tEntry, object userState) {
            if ((this.GetRedialItemsOperationCompleted == null)) {
                this.GetRedialItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRedialItemsOperationCompleted);
            }
            this.InvokeAsync("GetRedialItems", new object[] {
                        tEntry}, this.GetRedialItemsOperationCompleted, userState);
        }
        private void OnGetRedialItemsOperationCompleted(object arg) {
            if ((this.GetRedialItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRedialItemsCompleted(this, new GetRedialItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteRedialItems", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void DeleteRedialItems(int UserID) {
            this.Invoke("DeleteRedialItems", new object[] {
                        UserID});
        }
        public void DeleteRedialItemsAsync(int UserID) {
            this.DeleteRedialItemsAsync(UserID, null);
        }
        public void DeleteRedialItemsAsync(int UserID, object userState) {
            if ((this.DeleteRedialItemsOperationCompleted == null)) {
                this.DeleteRedialItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRedialItemsOperationCompleted);
            }
            this.InvokeAsync("DeleteRedialItems", new object[] {
                        UserID}, this.DeleteRedialItemsOperationCompleted, userState);
        }
        private void OnDeleteRedialItemsOperationCompleted(object arg) {
            if ((this.DeleteRedialItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteRedialItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddRedialItem", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddRedialItem(TUserEntry UserEntry, ref TRedialItemEntry RedialEntry) {
            object[] results = this.Invoke("AddRedialItem", new object[] {
                        UserEntry,
                        RedialEntry});
            RedialEntry = ((TRedialItemEntry)(results[0]));
        }
        public void AddRedialItemAsync(TUserEntry UserEntry, TRedialItemEntry RedialEntry) {
            this.AddRedialItemAsync(UserEntry, RedialEntry, null);
        }
        public void AddRedialItemAsync(TUserEntry UserEntry, TRedialItemEntry RedialEntry, object userState) {
            if ((this.AddRedialItemOperationCompleted == null)) {
                this.AddRedialItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddRedialItemOperationCompleted);
            }
            this.InvokeAsync("AddRedialItem", new object[] {
                        UserEntry,
                        RedialEntry}, this.AddRedialItemOperationCompleted, userState);
        }
        private void OnAddRedialItemOperationCompleted(object arg) {
            if ((this.AddRedialItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddRedialItemCompleted(this, new AddRedialItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteRedialItem", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetSituations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserSituationEnum GetSituations(TUserEntry tEntry) {
            object[] results = this.Invoke("GetSituations", new object[] {
                        tEntry});
            return ((TUserSituationEnum)(results[0]));
        }
        public void GetSituationsAsync(TUserEntry tEntry) {
            this.GetSituationsAsync(tEntry, null);
        }
        public void GetSituationsAsync(TUserEntry tEntry, object userState) {
            if ((this.GetSituationsOperationCompleted == null)) {
                this.GetSituationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSituationsOperationCompleted);
            }
            this.InvokeAsync("GetSituations", new object[] {
                        tEntry}, this.GetSituationsOperationCompleted, userState);
        }
        private void OnGetSituationsOperationCompleted(object arg) {
            if ((this.GetSituationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSituationsCompleted(this, new GetSituationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetSituations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void SetSituations(TUserEntry tEntry, TUserSituationEnum situationItemList) {
            this.Invoke("SetSituations", new object[] {
                        tEntry,
                        situationItemList});
        }
        public void SetSituationsAsync(TUserEntry tEntry, TUserSituationEnum situationItemList) {
            this.SetSituationsAsync(tEntry, situationItemList, null);
        }
        public void SetSituationsAsync(TUserEntry tEntry, TUserSituationEnum situationItemList, object userState) {
            if ((this.SetSituationsOperationCompleted == null)) {
                this.SetSituationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetSituationsOperationCompleted);
            }
            this.InvokeAsync("SetSituations", new object[] {
                        tEntry,
                        situationItemList}, this.SetSituationsOperationCompleted, userState);
        }
        private void OnSetSituationsOperationCompleted(object arg) {
            if ((this.SetSituationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetSituationsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetUserPhoneCallList", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserPhoneCallListEnum GetUserPhoneCallList(int UserID) {
            object[] results = this.Invoke("GetUserPhoneCallList", new object[] {
                        UserID});
            return ((TUserPhoneCallListEnum)(results[0]));
        }
        public void GetUserPhoneCallListAsync(int UserID) {
            this.GetUserPhoneCallListAsync(UserID, null);
        }
        public void GetUserPhoneCallListAsync(int UserID, object userState) {
            if ((this.GetUserPhoneCallListOperationCompleted == null)) {
                this.GetUserPhoneCallListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPhoneCallListOperationCompleted);
            }
            this.InvokeAsync("GetUserPhoneCallList", new object[] {
                        UserID}, this.GetUserPhoneCallListOperationCompleted, userState);
        }
        private void OnGetUserPhoneCallListOperationCompleted(object arg) {
            if ((this.GetUserPhoneCallListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPhoneCallListCompleted(this, new GetUserPhoneCallListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetUserPhoneCallListEx", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserPhoneCallListEnum GetUserPhoneCallListEx(int UserID, bool OnlyNew) {
            object[] results = this.Invoke("GetUserPhoneCallListEx", new object[] {
                        UserID,
                        OnlyNew});
            return ((TUserPhoneCallListEnum)(results[0]));
        }
        public void GetUserPhoneCallListExAsync(int UserID, bool OnlyNew) {
            this.GetUserPhoneCallListExAsync(UserID, OnlyNew, null);
        }
        public void GetUserPhoneCallListExAsync(int UserID, bool OnlyNew, object userState) {
            if ((this.GetUserPhoneCallListExOperationCompleted == null)) {
                this.GetUserPhoneCallListExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPhoneCallListExOperationCompleted);
            }
            this.InvokeAsync("GetUserPhoneCallListEx", new object[] {
                        UserID,
                        OnlyNew}, this.GetUserPhoneCallListExOperationCompleted, userState);
        }
        private void OnGetUserPhoneCallListExOperationCompleted(object arg) {
            if ((this.GetUserPhoneCallListExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPhoneCallListExCompleted(this, new GetUserPhoneCallListExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/HasUserNewPhoneCalls", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HasUserNewPhoneCalls(int UserID) {
            object[] results = this.Invoke("HasUserNewPhoneCalls", new object[] {
                        UserID});
            return ((bool)(results[0]));
        }
        public void HasUserNewPhoneCallsAsync(int UserID) {
            this.HasUserNewPhoneCallsAsync(UserID, null);
        }
        public void HasUserNewPhoneCallsAsync(int UserID, object userState) {
            if ((this.HasUserNewPhoneCallsOperationCompleted == null)) {
                this.HasUserNewPhoneCallsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasUserNewPhoneCallsOperationCompleted);
            }
            this.InvokeAsync("HasUserNewPhoneCalls", new object[] {
                        UserID}, this.HasUserNewPhoneCallsOperationCompleted, userState);
        }
        private void OnHasUserNewPhoneCallsOperationCompleted(object arg) {
            if ((this.HasUserNewPhoneCallsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasUserNewPhoneCallsCompleted(this, new HasUserNewPhoneCallsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteUserPhoneCalls", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void DeleteUserPhoneCalls(int UserID) {
            this.Invoke("DeleteUserPhoneCalls", new object[] {
                        UserID});
        }
        public void DeleteUserPhoneCallsAsync(int UserID) {
            this.DeleteUserPhoneCallsAsync(UserID, null);
        }
        public void DeleteUserPhoneCallsAsync(int UserID, object userState) {
            if ((this.DeleteUserPhoneCallsOperationCompleted == null)) {
                this.DeleteUserPhoneCallsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallsOperationCompleted);
            }
            this.InvokeAsync("DeleteUserPhoneCalls", new object[] {
                        UserID}, this.DeleteUserPhoneCallsOperationCompleted, userState);
        }
        private void OnDeleteUserPhoneCallsOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserPhoneCallsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetUserPhoneCallbackRequests", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserPhoneCallbackRequestEnum GetUserPhoneCallbackRequests(int UserID) {
            object[] results = this.Invoke("GetUserPhoneCallbackRequests", new object[] {
                        UserID});
            return ((TUserPhoneCallbackRequestEnum)(results[0]));
        }
        public void GetUserPhoneCallbackRequestsAsync(int UserID) {
            this.GetUserPhoneCallbackRequestsAsync(UserID, null);
        }
        public void GetUserPhoneCallbackRequestsAsync(int UserID, object userState) {
            if ((this.GetUserPhoneCallbackRequestsOperationCompleted == null)) {
                this.GetUserPhoneCallbackRequestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPhoneCallbackRequestsOperationCompleted);
            }
            this.InvokeAsync("GetUserPhoneCallbackRequests", new object[] {
                        UserID}, this.GetUserPhoneCallbackRequestsOperationCompleted, userState);
        }
        private void OnGetUserPhoneCallbackRequestsOperationCompleted(object arg) {
            if ((this.GetUserPhoneCallbackRequestsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPhoneCallbackRequestsCompleted(this, new GetUserPhoneCallbackRequestsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteUserPhoneCallbackRequests", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void DeleteUserPhoneCallbackRequests(int UserID) {
            this.Invoke("DeleteUserPhoneCallbackRequests", new object[] {
                        UserID});
        }
        public void DeleteUserPhoneCallbackRequestsAsync(int UserID) {
            this.DeleteUserPhoneCallbackRequestsAsync(UserID, null);
        }
        public void DeleteUserPhoneCallbackRequestsAsync(int UserID, object userState) {
            if ((this.DeleteUserPhoneCallbackRequestsOperationCompleted == null)) {
                this.DeleteUserPhoneCallbackRequestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallbackRequestsOperationCompleted);
            }
            this.InvokeAsync("DeleteUserPhoneCallbackRequests", new object[] {
                        UserID}, this.DeleteUserPhoneCallbackRequestsOperationCompleted, userState);
        }
        private void OnDeleteUserPhoneCallbackRequestsOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallbackRequestsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserPhoneCallbackRequestsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteUserPhoneCall", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void DeleteUserPhoneCall(int UserID, int PhoneCallID) {
            this.Invoke("DeleteUserPhoneCall", new object[] {
                        UserID,
                        PhoneCallID});
        }
        public void DeleteUserPhoneCallAsync(int UserID, int PhoneCallID) {
            this.DeleteUserPhoneCallAsync(UserID, PhoneCallID, null);
        }
        public void DeleteUserPhoneCallAsync(int UserID, int PhoneCallID, object userState) {
            if ((this.DeleteUserPhoneCallOperationCompleted == null)) {
                this.DeleteUserPhoneCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPhoneCallOperationCompleted);
            }
            this.InvokeAsync("DeleteUserPhoneCall", new object[] {
                        UserID,
                        PhoneCallID}, this.DeleteUserPhoneCallOperationCompleted, userState);
        }
        private void OnDeleteUserPhoneCallOperationCompleted(object arg) {
            if ((this.DeleteUserPhoneCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserPhoneCallCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetUserPhoneCallbackRequestState", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteUserPhoneCallbackRequest", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetUserPhoneCallsViewed", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void SetUserPhoneCallsViewed(int UserID, bool value) {
            this.Invoke("SetUserPhoneCallsViewed", new object[] {
                        UserID,
                        value});
        }
        public void SetUserPhoneCallsViewedAsync(int UserID, bool value) {
            this.SetUserPhoneCallsViewedAsync(UserID, value, null);
        }
        public void SetUserPhoneCallsViewedAsync(int UserID, bool value, object userState) {
            if ((this.SetUserPhoneCallsViewedOperationCompleted == null)) {
                this.SetUserPhoneCallsViewedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserPhoneCallsViewedOperationCompleted);
            }
            this.InvokeAsync("SetUserPhoneCallsViewed", new object[] {
                        UserID,
                        value}, this.SetUserPhoneCallsViewedOperationCompleted, userState);
        }
        private void OnSetUserPhoneCallsViewedOperationCompleted(object arg) {
            if ((this.SetUserPhoneCallsViewedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetUserPhoneCallsViewedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPhoneBook", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPhoneBookEnum GetPhoneBook(TUserEntry tEntry, string name) {
            object[] results = this.Invoke("GetPhoneBook", new object[] {
                        tEntry,
                        name});
            return ((TPhoneBookEnum)(results[0]));
        }
        public void GetPhoneBookAsync(TUserEntry tEntry, string name) {
            this.GetPhoneBookAsync(tEntry, name, null);
        }
        public void GetPhoneBookAsync(TUserEntry tEntry, string name, object userState) {
            if ((this.GetPhoneBookOperationCompleted == null)) {
                this.GetPhoneBookOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPhoneBookOperationCompleted);
            }
            this.InvokeAsync("GetPhoneBook", new object[] {
                        tEntry,
                        name}, this.GetPhoneBookOperationCompleted, userState);
        }
        private void OnGetPhoneBookOperationCompleted(object arg) {
            if ((this.GetPhoneBookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPhoneBookCompleted(this, new GetPhoneBookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetPhoneBook", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void SetPhoneBook(TUserEntry tEntry, TPhoneBookEnum tEntries) {
            this.Invoke("SetPhoneBook", new object[] {
                        tEntry,
                        tEntries});
        }
        public void SetPhoneBookAsync(TUserEntry tEntry, TPhoneBookEnum tEntries) {
            this.SetPhoneBookAsync(tEntry, tEntries, null);
        }
        public void SetPhoneBookAsync(TUserEntry tEntry, TPhoneBookEnum tEntries, object userState) {
            if ((this.SetPhoneBookOperationCompleted == null)) {
                this.SetPhoneBookOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPhoneBookOperationCompleted);
            }
            this.InvokeAsync("SetPhoneBook", new object[] {
                        tEntry,
                        tEntries}, this.SetPhoneBookOperationCompleted, userState);
        }
        private void OnSetPhoneBookOperationCompleted(object arg) {
            if ((this.SetPhoneBookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPhoneBookCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetUserFileNames", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserFileNameEnum GetUserFileNames(TUserEntry tEntry) {
            object[] results = this.Invoke("GetUserFileNames", new object[] {
                        tEntry});
            return ((TUserFileNameEnum)(results[0]));
        }
        public void GetUserFileNamesAsync(TUserEntry tEntry) {
            this.GetUserFileNamesAsync(tEntry, null);
        }
        public void GetUserFileNamesAsync(TUserEntry tEntry, object userState) {
            if ((this.GetUserFileNamesOperationCompleted == null)) {
                this.GetUserFileNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserFileNamesOperationCompleted);
            }
            this.InvokeAsync("GetUserFileNames", new object[] {
                        tEntry}, this.GetUserFileNamesOperationCompleted, userState);
        }
        private void OnGetUserFileNamesOperationCompleted(object arg) {
            if ((this.GetUserFileNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserFileNamesCompleted(this, new GetUserFileNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AddUserFile", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void AddUserFile(ref TUserEntry tEntry, string Name, string FileName, TFile tFile) {
            object[] results = this.Invoke("AddUserFile", new object[] {
                        tEntry,
                        Name,
                        FileName,
                        tFile});
            tEntry = ((TUserEntry)(results[0]));
        }
        public void AddUserFileAsync(TUserEntry tEntry, string Name, string FileName, TFile tFile) {
            this.AddUserFileAsync(tEntry, Name, FileName, tFile, null);
        }
        public void AddUserFileAsync(TUserEntry tEntry, string Name, string FileName, TFile tFile, object userState) {
            if ((this.AddUserFileOperationCompleted == null)) {
                this.AddUserFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserFileOperationCompleted);
            }
            this.InvokeAsync("AddUserFile", new object[] {
                        tEntry,
                        Name,
                        FileName,
                        tFile}, this.AddUserFileOperationCompleted, userState);
        }
        private void OnAddUserFileOperationCompleted(object arg) {
            if ((this.AddUserFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserFileCompleted(this, new AddUserFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetUserFileData", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetUserFileData(int FileID) {
            object[] results = this.Invoke("GetUserFileData", new object[] {
                        FileID});
            return ((byte[])(results[0]));
        }
        public void GetUserFileDataAsync(int FileID) {
            this.GetUserFileDataAsync(FileID, null);
        }
        public void GetUserFileDataAsync(int FileID, object userState) {
            if ((this.GetUserFileDataOperationCompleted == null)) {
                this.GetUserFileDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserFileDataOperationCompleted);
            }
            this.InvokeAsync("GetUserFileData", new object[] {
                        FileID}, this.GetUserFileDataOperationCompleted, userState);
        }
        private void OnGetUserFileDataOperationCompleted(object arg) {
            if ((this.GetUserFileDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserFileDataCompleted(this, new GetUserFileDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/RemoveFile", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveFile(ref TUserEntry tEntry, int FileID) {
            object[] results = this.Invoke("RemoveFile", new object[] {
                        tEntry,
                        FileID});
            tEntry = ((TUserEntry)(results[0]));
        }
        public void RemoveFileAsync(TUserEntry tEntry, int FileID) {
            this.RemoveFileAsync(tEntry, FileID, null);
        }
        public void RemoveFileAsync(TUserEntry tEntry, int FileID, object userState) {
            if ((this.RemoveFileOperationCompleted == null)) {
                this.RemoveFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveFileOperationCompleted);
            }
            this.InvokeAsync("RemoveFile", new object[] {
                        tEntry,
                        FileID}, this.RemoveFileOperationCompleted, userState);
        }
        private void OnRemoveFileOperationCompleted(object arg) {
            if ((this.RemoveFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveFileCompleted(this, new RemoveFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetSignalRelations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TSignalRelationEnum GetSignalRelations(TUserEntry tEntry) {
            object[] results = this.Invoke("GetSignalRelations", new object[] {
                        tEntry});
            return ((TSignalRelationEnum)(results[0]));
        }
        public void GetSignalRelationsAsync(TUserEntry tEntry) {
            this.GetSignalRelationsAsync(tEntry, null);
        }
        public void GetSignalRelationsAsync(TUserEntry tEntry, object userState) {
            if ((this.GetSignalRelationsOperationCompleted == null)) {
                this.GetSignalRelationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSignalRelationsOperationCompleted);
            }
            this.InvokeAsync("GetSignalRelations", new object[] {
                        tEntry}, this.GetSignalRelationsOperationCompleted, userState);
        }
        private void OnGetSignalRelationsOperationCompleted(object arg) {
            if ((this.GetSignalRelationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSignalRelationsCompleted(this, new GetSignalRelationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetSignalRelations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void SetSignalRelations(TUserEntry tEntry, TSignalRelationEnum signalRelationItemList) {
            this.Invoke("SetSignalRelations", new object[] {
                        tEntry,
                        signalRelationItemList});
        }
        public void SetSignalRelationsAsync(TUserEntry tEntry, TSignalRelationEnum signalRelationItemList) {
            this.SetSignalRelationsAsync(tEntry, signalRelationItemList, null);
        }
        public void SetSignalRelationsAsync(TUserEntry tEntry, TSignalRelationEnum signalRelationItemList, object userState) {
            if ((this.SetSignalRelationsOperationCompleted == null)) {
                this.SetSignalRelationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetSignalRelationsOperationCompleted);
            }
            this.InvokeAsync("SetSignalRelations", new object[] {
                        tEntry,
                        signalRelationItemList}, this.SetSignalRelationsOperationCompleted, userState);
        }
        private void OnSetSignalRelationsOperationCompleted(object arg) {
            if ((this.SetSignalRelationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetSignalRelationsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteSignalRelation", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSignalRelation(TSignalRelationEntry tSignalRelationEntry) {
            this.Invoke("DeleteSignalRelation", new object[] {
                        tSignalRelationEntry});
        }
        public void DeleteSignalRelationAsync(TSignalRelationEntry tSignalRelationEntry) {
            this.DeleteSignalRelationAsync(tSignalRelationEntry, null);
        }
        public void DeleteSignalRelationAsync(TSignalRelationEntry tSignalRelationEntry, object userState) {
            if ((this.DeleteSignalRelationOperationCompleted == null)) {
                this.DeleteSignalRelationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSignalRelationOperationCompleted);
            }
            this.InvokeAsync("DeleteSignalRelation", new object[] {
                        tSignalRelationEntry}, this.DeleteSignalRelationOperationCompleted, userState);
        }
        private void OnDeleteSignalRelationOperationCompleted(object arg) {
            if ((this.DeleteSignalRelationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteSignalRelationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getUserData", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getUserData(TUserEntry tEntry) {
            object[] results = this.Invoke("getUserData", new object[] {
                        tEntry});
            return ((byte[])(results[0]));
        }
        public void getUserDataAsync(TUserEntry tEntry) {
            this.getUserDataAsync(tEntry, null);
        }
        public void getUserDataAsync(TUserEntry tEntry, object userState) {
            if ((this.getUserDataOperationCompleted == null)) {
                this.getUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserDataOperationCompleted);
            }
            this.InvokeAsync("getUserData", new object[] {
                        tEntry}, this.getUserDataOperationCompleted, userState);
        }
        private void OngetUserDataOperationCompleted(object arg) {
            if ((this.getUserDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserDataCompleted(this, new getUserDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/setUserData", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setUserData(TUserEntry tEntry, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] userData) {
            this.Invoke("setUserData", new object[] {
                        tEntry,
                        userData});
        }
        public void setUserDataAsync(TUserEntry tEntry, byte[] userData) {
            this.setUserDataAsync(tEntry, userData, null);
        }
        public void setUserDataAsync(TUserEntry tEntry, byte[] userData, object userState) {
            if ((this.setUserDataOperationCompleted == null)) {
                this.setUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUserDataOperationCompleted);
            }
            this.InvokeAsync("setUserData", new object[] {
                        tEntry,
                        userData}, this.setUserDataOperationCompleted, userState);
        }
        private void OnsetUserDataOperationCompleted(object arg) {
            if ((this.setUserDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setUserDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getUTCBias", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getUTCBias(int LocationID) {
            object[] results = this.Invoke("getUTCBias", new object[] {
                        LocationID});
            return ((int)(results[0]));
        }
        public void getUTCBiasAsync(int LocationID) {
            this.getUTCBiasAsync(LocationID, null);
        }
        public void getUTCBiasAsync(int LocationID, object userState) {
            if ((this.getUTCBiasOperationCompleted == null)) {
                this.getUTCBiasOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUTCBiasOperationCompleted);
            }
            this.InvokeAsync("getUTCBias", new object[] {
                        LocationID}, this.getUTCBiasOperationCompleted, userState);
        }
        private void OngetUTCBiasOperationCompleted(object arg) {
            if ((this.getUTCBiasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUTCBiasCompleted(this, new getUTCBiasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getUTCBiasEx", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getUTCBiasEx(int LocationID, out System.DateTime nextDLSTSwitchDate) {
            object[] results = this.Invoke("getUTCBiasEx", new object[] {
                        LocationID});
            nextDLSTSwitchDate = ((System.DateTime)(results[1]));
            return ((int)(results[0]));
        }
        public void getUTCBiasExAsync(int LocationID) {
            this.getUTCBiasExAsync(LocationID, null);
        }
        public void getUTCBiasExAsync(int LocationID, object userState) {
            if ((this.getUTCBiasExOperationCompleted == null)) {
                this.getUTCBiasExOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUTCBiasExOperationCompleted);
            }
            this.InvokeAsync("getUTCBiasEx", new object[] {
                        LocationID}, this.getUTCBiasExOperationCompleted, userState);
        }
        private void OngetUTCBiasExOperationCompleted(object arg) {
            if ((this.getUTCBiasExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUTCBiasExCompleted(this, new getUTCBiasExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/CheckUserFolder", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckUserFolder(int UserID) {
            this.Invoke("CheckUserFolder", new object[] {
                        UserID});
        }
        public void CheckUserFolderAsync(int UserID) {
            this.CheckUserFolderAsync(UserID, null);
        }
        public void CheckUserFolderAsync(int UserID, object userState) {
            if ((this.CheckUserFolderOperationCompleted == null)) {
                this.CheckUserFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckUserFolderOperationCompleted);
            }
            this.InvokeAsync("CheckUserFolder", new object[] {
                        UserID}, this.CheckUserFolderOperationCompleted, userState);
        }
        private void OnCheckUserFolderOperationCompleted(object arg) {
            if ((this.CheckUserFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckUserFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/CheckAllUsersFolder", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckAllUsersFolder() {
            this.Invoke("CheckAllUsersFolder", new object[0]);
        }
        public void CheckAllUsersFolderAsync() {
            this.CheckAllUsersFolderAsync(null);
        }
        public void CheckAllUsersFolderAsync(object userState) {
            if ((this.CheckAllUsersFolderOperationCompleted == null)) {
                this.CheckAllUsersFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckAllUsersFolderOperationCompleted);
            }
            this.InvokeAsync("CheckAllUsersFolder", new object[0], this.CheckAllUsersFolderOperationCompleted, userState);
        }
        private void OnCheckAllUsersFolderOperationCompleted(object arg) {
            if ((this.CheckAllUsersFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckAllUsersFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getIntrusionNumbers", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public string[] getIntrusionNumbers(System.Guid RowID) {
            object[] results = this.Invoke("getIntrusionNumbers", new object[] {
                        RowID});
            return ((string[])(results[0]));
        }
        public void getIntrusionNumbersAsync(System.Guid RowID) {
            this.getIntrusionNumbersAsync(RowID, null);
        }
        public void getIntrusionNumbersAsync(System.Guid RowID, object userState) {
            if ((this.getIntrusionNumbersOperationCompleted == null)) {
                this.getIntrusionNumbersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIntrusionNumbersOperationCompleted);
            }
            this.InvokeAsync("getIntrusionNumbers", new object[] {
                        RowID}, this.getIntrusionNumbersOperationCompleted, userState);
        }
        private void OngetIntrusionNumbersOperationCompleted(object arg) {
            if ((this.getIntrusionNumbersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIntrusionNumbersCompleted(this, new getIntrusionNumbersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPublicNumberWithOwnerView", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPublicNumbersWithOwnersViewEnum GetPublicNumberWithOwnerView() {
            object[] results = this.Invoke("GetPublicNumberWithOwnerView", new object[0]);
            return ((TPublicNumbersWithOwnersViewEnum)(results[0]));
        }
        public void GetPublicNumberWithOwnerViewAsync() {
            this.GetPublicNumberWithOwnerViewAsync(null);
        }
        public void GetPublicNumberWithOwnerViewAsync(object userState) {
            if ((this.GetPublicNumberWithOwnerViewOperationCompleted == null)) {
                this.GetPublicNumberWithOwnerViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPublicNumberWithOwnerViewOperationCompleted);
            }
            this.InvokeAsync("GetPublicNumberWithOwnerView", new object[0], this.GetPublicNumberWithOwnerViewOperationCompleted, userState);
        }
        private void OnGetPublicNumberWithOwnerViewOperationCompleted(object arg) {
            if ((this.GetPublicNumberWithOwnerViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPublicNumberWithOwnerViewCompleted(this, new GetPublicNumberWithOwnerViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetInternalNumberWithOwnerView", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TInternalNumbersWithOwnersViewEnum GetInternalNumberWithOwnerView() {
            object[] results = this.Invoke("GetInternalNumberWithOwnerView", new object[0]);
            return ((TInternalNumbersWithOwnersViewEnum)(results[0]));
        }
        public void GetInternalNumberWithOwnerViewAsync() {
            this.GetInternalNumberWithOwnerViewAsync(null);
        }
        public void GetInternalNumberWithOwnerViewAsync(object userState) {
            if ((this.GetInternalNumberWithOwnerViewOperationCompleted == null)) {
                this.GetInternalNumberWithOwnerViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInternalNumberWithOwnerViewOperationCompleted);
            }
            this.InvokeAsync("GetInternalNumberWithOwnerView", new object[0], this.GetInternalNumberWithOwnerViewOperationCompleted, userState);
        }
        private void OnGetInternalNumberWithOwnerViewOperationCompleted(object arg) {
            if ((this.GetInternalNumberWithOwnerViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInternalNumberWithOwnerViewCompleted(this, new GetInternalNumberWithOwnerViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAssignedUserCountsForFeatureProfile", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] GetAssignedUserCountsForFeatureProfile(int[] ProfileIDs) {
            object[] results = this.Invoke("GetAssignedUserCountsForFeatureProfile", new object[] {
                        ProfileIDs});
            return ((int[])(results[0]));
        }
        public void GetAssignedUserCountsForFeatureProfileAsync(int[] ProfileIDs) {
            this.GetAssignedUserCountsForFeatureProfileAsync(ProfileIDs, null);
        }
        public void GetAssignedUserCountsForFeatureProfileAsync(int[] ProfileIDs, object userState) {
            if ((this.GetAssignedUserCountsForFeatureProfileOperationCompleted == null)) {
                this.GetAssignedUserCountsForFeatureProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAssignedUserCountsForFeatureProfileOperationCompleted);
            }
            this.InvokeAsync("GetAssignedUserCountsForFeatureProfile", new object[] {
                        ProfileIDs}, this.GetAssignedUserCountsForFeatureProfileOperationCompleted, userState);
        }
        private void OnGetAssignedUserCountsForFeatureProfileOperationCompleted(object arg) {
            if ((this.GetAssignedUserCountsForFeatureProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAssignedUserCountsForFeatureProfileCompleted(this, new GetAssignedUserCountsForFeatureProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetIpPbxUserByOwnerSID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetIpPbxUserByOwnerSID(string sid, string[] oldSids) {
            object[] results = this.Invoke("GetIpPbxUserByOwnerSID", new object[] {
                        sid,
                        oldSids});
            return ((int)(results[0]));
        }
        public void GetIpPbxUserByOwnerSIDAsync(string sid, string[] oldSids) {
            this.GetIpPbxUserByOwnerSIDAsync(sid, oldSids, null);
        }
        public void GetIpPbxUserByOwnerSIDAsync(string sid, string[] oldSids, object userState) {
            if ((this.GetIpPbxUserByOwnerSIDOperationCompleted == null)) {
                this.GetIpPbxUserByOwnerSIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIpPbxUserByOwnerSIDOperationCompleted);
            }
            this.InvokeAsync("GetIpPbxUserByOwnerSID", new object[] {
                        sid,
                        oldSids}, this.GetIpPbxUserByOwnerSIDOperationCompleted, userState);
        }
        private void OnGetIpPbxUserByOwnerSIDOperationCompleted(object arg) {
            if ((this.GetIpPbxUserByOwnerSIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIpPbxUserByOwnerSIDCompleted(this, new GetIpPbxUserByOwnerSIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetADOwner", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetADOwner(int UserID, string Sid) {
            this.Invoke("SetADOwner", new object[] {
                        UserID,
                        Sid});
        }
        public void SetADOwnerAsync(int UserID, string Sid) {
            this.SetADOwnerAsync(UserID, Sid, null);
        }
        public void SetADOwnerAsync(int UserID, string Sid, object userState) {
            if ((this.SetADOwnerOperationCompleted == null)) {
                this.SetADOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetADOwnerOperationCompleted);
            }
            this.InvokeAsync("SetADOwner", new object[] {
                        UserID,
                        Sid}, this.SetADOwnerOperationCompleted, userState);
        }
        private void OnSetADOwnerOperationCompleted(object arg) {
            if ((this.SetADOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetADOwnerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteADOwner", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteADOwner(int UserID) {
            this.Invoke("DeleteADOwner", new object[] {
                        UserID});
        }
        public void DeleteADOwnerAsync(int UserID) {
            this.DeleteADOwnerAsync(UserID, null);
        }
        public void DeleteADOwnerAsync(int UserID, object userState) {
            if ((this.DeleteADOwnerOperationCompleted == null)) {
                this.DeleteADOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteADOwnerOperationCompleted);
            }
            this.InvokeAsync("DeleteADOwner", new object[] {
                        UserID}, this.DeleteADOwnerOperationCompleted, userState);
        }
        private void OnDeleteADOwnerOperationCompleted(object arg) {
            if ((this.DeleteADOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteADOwnerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetADOwner", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetADOwner(int UserID) {
            object[] results = this.Invoke("GetADOwner", new object[] {
                        UserID});
            return ((string)(results[0]));
        }
        public void GetADOwnerAsync(int UserID) {
            this.GetADOwnerAsync(UserID, null);
        }
        public void GetADOwnerAsync(int UserID, object userState) {
            if ((this.GetADOwnerOperationCompleted == null)) {
                this.GetADOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetADOwnerOperationCompleted);
            }
            this.InvokeAsync("GetADOwner", new object[] {
                        UserID}, this.GetADOwnerOperationCompleted, userState);
        }
        private void OnGetADOwnerOperationCompleted(object arg) {
            if ((this.GetADOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetADOwnerCompleted(this, new GetADOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/AutoAssignADOwners", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AutoAssignADOwners(string[] Sids) {
            this.Invoke("AutoAssignADOwners", new object[] {
                        Sids});
        }
        public void AutoAssignADOwnersAsync(string[] Sids) {
            this.AutoAssignADOwnersAsync(Sids, null);
        }
        public void AutoAssignADOwnersAsync(string[] Sids, object userState) {
            if ((this.AutoAssignADOwnersOperationCompleted == null)) {
                this.AutoAssignADOwnersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutoAssignADOwnersOperationCompleted);
            }
            this.InvokeAsync("AutoAssignADOwners", new object[] {
                        Sids}, this.AutoAssignADOwnersOperationCompleted, userState);
        }
        private void OnAutoAssignADOwnersOperationCompleted(object arg) {
            if ((this.AutoAssignADOwnersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutoAssignADOwnersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
