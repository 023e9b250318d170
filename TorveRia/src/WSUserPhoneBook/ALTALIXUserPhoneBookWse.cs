namespace TorveRia.WSUserPhoneBook {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXUserPhoneBookSoap", Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPBXPhonebookDataEntryBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public class ALTALIXUserPhoneBookWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentUserNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderByListOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback reloadEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPersonalPhoneBookOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPBXPhoneBookOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPBXPhoneBookLimitedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPBXPhoneBookExOperationCompleted;
        
        private System.Threading.SendOrPostCallback addEditablePhoneBookEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback modifyEditablePhoneBookEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteEditablePhoneBookEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPossibleIpPbxUserNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPBXPhonebookElements2OperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public ALTALIXUserPhoneBookWse() {
            this.Url = global::TorveRia.Properties.Settings.Default.IpPbxCDSClientLib_WSUserPhoneBook_ALTALIXUserPhoneBook;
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
        public event GetCurrentUserIDCompletedEventHandler GetCurrentUserIDCompleted;
        
        /// <remarks/>
        public event GetCurrentUserNameCompletedEventHandler GetCurrentUserNameCompleted;
        
        /// <remarks/>
        public event ClearCompletedEventHandler ClearCompleted;
        
        /// <remarks/>
        public event getOrderByListCompletedEventHandler getOrderByListCompleted;
        
        /// <remarks/>
        public event updateEntryCompletedEventHandler updateEntryCompleted;
        
        /// <remarks/>
        public event updateEnumCompletedEventHandler updateEnumCompleted;
        
        /// <remarks/>
        public event reloadEnumCompletedEventHandler reloadEnumCompleted;
        
        /// <remarks/>
        public event getEnumCompletedEventHandler getEnumCompleted;
        
        /// <remarks/>
        public event getPersonalPhoneBookCompletedEventHandler getPersonalPhoneBookCompleted;
        
        /// <remarks/>
        public event GetPBXPhoneBookCompletedEventHandler GetPBXPhoneBookCompleted;
        
        /// <remarks/>
        public event GetPBXPhoneBookLimitedCompletedEventHandler GetPBXPhoneBookLimitedCompleted;
        
        /// <remarks/>
        public event GetPBXPhoneBookExCompletedEventHandler GetPBXPhoneBookExCompleted;
        
        /// <remarks/>
        public event addEditablePhoneBookEntryCompletedEventHandler addEditablePhoneBookEntryCompleted;
        
        /// <remarks/>
        public event modifyEditablePhoneBookEntryCompletedEventHandler modifyEditablePhoneBookEntryCompleted;
        
        /// <remarks/>
        public event deleteEditablePhoneBookEntryCompletedEventHandler deleteEditablePhoneBookEntryCompleted;
        
        /// <remarks/>
        public event HasRoleCompletedEventHandler HasRoleCompleted;
        
        /// <remarks/>
        public event GetPossibleIpPbxUserNamesCompletedEventHandler GetPossibleIpPbxUserNamesCompleted;
        
        /// <remarks/>
        public event GetPBXPhonebookElements2CompletedEventHandler GetPBXPhonebookElements2Completed;
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/checkSecurity", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkSecurity() {
            this.Invoke("checkSecurity", new object[0]);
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
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetCurrentUserID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCurrentUserID() {
            object[] results = this.Invoke("GetCurrentUserID", new object[0]);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrentUserIDAsync() {
            this.GetCurrentUserIDAsync(null);
        }
        
        /// <remarks/>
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetCurrentUserName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetCurrentUserName(out string UserName) {
            object[] results = this.Invoke("GetCurrentUserName", new object[0]);
            UserName = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrentUserNameAsync() {
            this.GetCurrentUserNameAsync(null);
        }
        
        /// <remarks/>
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/Clear", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Clear(System.Guid RowId) {
            this.Invoke("Clear", new object[] {
                        RowId});
        }
        
        /// <remarks/>
        public void ClearAsync(System.Guid RowId) {
            this.ClearAsync(RowId, null);
        }
        
        /// <remarks/>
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getOrderByList", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TOrderBy[] getOrderByList() {
            object[] results = this.Invoke("getOrderByList", new object[0]);
            return ((TOrderBy[])(results[0]));
        }
        
        /// <remarks/>
        public void getOrderByListAsync() {
            this.getOrderByListAsync(null);
        }
        
        /// <remarks/>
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
        public void updateEntry(ref TUserPhoneBookEntry entry, bool validateAndSave) {
            object[] results = this.Invoke("updateEntry", new object[] {
                        entry,
                        validateAndSave});
            entry = ((TUserPhoneBookEntry)(results[0]));
        }
        
        /// <remarks/>
        public void updateEntryAsync(TUserPhoneBookEntry entry, bool validateAndSave) {
            this.updateEntryAsync(entry, validateAndSave, null);
        }
        
        /// <remarks/>
        public void updateEntryAsync(TUserPhoneBookEntry entry, bool validateAndSave, object userState) {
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/updateEnum", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void updateEnum(ref TUserPhoneBookEnum tEnum) {
            object[] results = this.Invoke("updateEnum", new object[] {
                        tEnum});
            tEnum = ((TUserPhoneBookEnum)(results[0]));
        }
        
        /// <remarks/>
        public void updateEnumAsync(TUserPhoneBookEnum tEnum) {
            this.updateEnumAsync(tEnum, null);
        }
        
        /// <remarks/>
        public void updateEnumAsync(TUserPhoneBookEnum tEnum, object userState) {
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/reloadEnum", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserPhoneBookEnum reloadEnum(ref TUserPhoneBookEnum tEnum) {
            object[] results = this.Invoke("reloadEnum", new object[] {
                        tEnum});
            tEnum = ((TUserPhoneBookEnum)(results[1]));
            return ((TUserPhoneBookEnum)(results[0]));
        }
        
        /// <remarks/>
        public void reloadEnumAsync(TUserPhoneBookEnum tEnum) {
            this.reloadEnumAsync(tEnum, null);
        }
        
        /// <remarks/>
        public void reloadEnumAsync(TUserPhoneBookEnum tEnum, object userState) {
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnum", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TUserPhoneBookEnum getEnum(TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnum", new object[] {
                        orderByList});
            return ((TUserPhoneBookEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumAsync(TOrderBy[] orderByList) {
            this.getEnumAsync(orderByList, null);
        }
        
        /// <remarks/>
        public void getEnumAsync(TOrderBy[] orderByList, object userState) {
            if ((this.getEnumOperationCompleted == null)) {
                this.getEnumOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumOperationCompleted);
            }
            this.InvokeAsync("getEnum", new object[] {
                        orderByList}, this.getEnumOperationCompleted, userState);
        }
        
        private void OngetEnumOperationCompleted(object arg) {
            if ((this.getEnumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumCompleted(this, new getEnumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getPersonalPhoneBook", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TUserPhoneBookEnum getPersonalPhoneBook(int UserID, TOrderBy[] orderByList) {
            object[] results = this.Invoke("getPersonalPhoneBook", new object[] {
                        UserID,
                        orderByList});
            return ((TUserPhoneBookEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getPersonalPhoneBookAsync(int UserID, TOrderBy[] orderByList) {
            this.getPersonalPhoneBookAsync(UserID, orderByList, null);
        }
        
        /// <remarks/>
        public void getPersonalPhoneBookAsync(int UserID, TOrderBy[] orderByList, object userState) {
            if ((this.getPersonalPhoneBookOperationCompleted == null)) {
                this.getPersonalPhoneBookOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPersonalPhoneBookOperationCompleted);
            }
            this.InvokeAsync("getPersonalPhoneBook", new object[] {
                        UserID,
                        orderByList}, this.getPersonalPhoneBookOperationCompleted, userState);
        }
        
        private void OngetPersonalPhoneBookOperationCompleted(object arg) {
            if ((this.getPersonalPhoneBookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPersonalPhoneBookCompleted(this, new getPersonalPhoneBookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPBXPhoneBook", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TPBXPhoneBookEnum GetPBXPhoneBook(string UserName, bool bShowHidden, bool bFillUserStatus) {
            object[] results = this.Invoke("GetPBXPhoneBook", new object[] {
                        UserName,
                        bShowHidden,
                        bFillUserStatus});
            return ((TPBXPhoneBookEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetPBXPhoneBookAsync(string UserName, bool bShowHidden, bool bFillUserStatus) {
            this.GetPBXPhoneBookAsync(UserName, bShowHidden, bFillUserStatus, null);
        }
        
        /// <remarks/>
        public void GetPBXPhoneBookAsync(string UserName, bool bShowHidden, bool bFillUserStatus, object userState) {
            if ((this.GetPBXPhoneBookOperationCompleted == null)) {
                this.GetPBXPhoneBookOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPBXPhoneBookOperationCompleted);
            }
            this.InvokeAsync("GetPBXPhoneBook", new object[] {
                        UserName,
                        bShowHidden,
                        bFillUserStatus}, this.GetPBXPhoneBookOperationCompleted, userState);
        }
        
        private void OnGetPBXPhoneBookOperationCompleted(object arg) {
            if ((this.GetPBXPhoneBookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPBXPhoneBookCompleted(this, new GetPBXPhoneBookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPBXPhoneBookLimited", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPBXPhoneBookEnum GetPBXPhoneBookLimited(string UserName, bool bShowHidden, bool bFillUserStatus) {
            object[] results = this.Invoke("GetPBXPhoneBookLimited", new object[] {
                        UserName,
                        bShowHidden,
                        bFillUserStatus});
            return ((TPBXPhoneBookEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetPBXPhoneBookLimitedAsync(string UserName, bool bShowHidden, bool bFillUserStatus) {
            this.GetPBXPhoneBookLimitedAsync(UserName, bShowHidden, bFillUserStatus, null);
        }
        
        /// <remarks/>
        public void GetPBXPhoneBookLimitedAsync(string UserName, bool bShowHidden, bool bFillUserStatus, object userState) {
            if ((this.GetPBXPhoneBookLimitedOperationCompleted == null)) {
                this.GetPBXPhoneBookLimitedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPBXPhoneBookLimitedOperationCompleted);
            }
            this.InvokeAsync("GetPBXPhoneBookLimited", new object[] {
                        UserName,
                        bShowHidden,
                        bFillUserStatus}, this.GetPBXPhoneBookLimitedOperationCompleted, userState);
        }
        
        private void OnGetPBXPhoneBookLimitedOperationCompleted(object arg) {
            if ((this.GetPBXPhoneBookLimitedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPBXPhoneBookLimitedCompleted(this, new GetPBXPhoneBookLimitedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPBXPhoneBookEx", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TPBXPhoneBookEnum GetPBXPhoneBookEx(string Pattern, bool SearchNames, bool SearchNumbers, bool bShowHidden, bool bFillUserStatus, bool Limited) {
            object[] results = this.Invoke("GetPBXPhoneBookEx", new object[] {
                        Pattern,
                        SearchNames,
                        SearchNumbers,
                        bShowHidden,
                        bFillUserStatus,
                        Limited});
            return ((TPBXPhoneBookEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetPBXPhoneBookExAsync(string Pattern, bool SearchNames, bool SearchNumbers, bool bShowHidden, bool bFillUserStatus, bool Limited) {
            this.GetPBXPhoneBookExAsync(Pattern, SearchNames, SearchNumbers, bShowHidden, bFillUserStatus, Limited, null);
        }
        
        /// <remarks/>
        public void GetPBXPhoneBookExAsync(string Pattern, bool SearchNames, bool SearchNumbers, bool bShowHidden, bool bFillUserStatus, bool Limited, object userState) {
            if ((this.GetPBXPhoneBookExOperationCompleted == null)) {
                this.GetPBXPhoneBookExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPBXPhoneBookExOperationCompleted);
            }
            this.InvokeAsync("GetPBXPhoneBookEx", new object[] {
                        Pattern,
                        SearchNames,
                        SearchNumbers,
                        bShowHidden,
                        bFillUserStatus,
                        Limited}, this.GetPBXPhoneBookExOperationCompleted, userState);
        }
        
        private void OnGetPBXPhoneBookExOperationCompleted(object arg) {
            if ((this.GetPBXPhoneBookExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPBXPhoneBookExCompleted(this, new GetPBXPhoneBookExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addEditablePhoneBookEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int addEditablePhoneBookEntry(string Name, string Number, string SearchNumber, string Description, bool Hide) {
            object[] results = this.Invoke("addEditablePhoneBookEntry", new object[] {
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void addEditablePhoneBookEntryAsync(string Name, string Number, string SearchNumber, string Description, bool Hide) {
            this.addEditablePhoneBookEntryAsync(Name, Number, SearchNumber, Description, Hide, null);
        }
        
        /// <remarks/>
        public void addEditablePhoneBookEntryAsync(string Name, string Number, string SearchNumber, string Description, bool Hide, object userState) {
            if ((this.addEditablePhoneBookEntryOperationCompleted == null)) {
                this.addEditablePhoneBookEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddEditablePhoneBookEntryOperationCompleted);
            }
            this.InvokeAsync("addEditablePhoneBookEntry", new object[] {
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide}, this.addEditablePhoneBookEntryOperationCompleted, userState);
        }
        
        private void OnaddEditablePhoneBookEntryOperationCompleted(object arg) {
            if ((this.addEditablePhoneBookEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addEditablePhoneBookEntryCompleted(this, new addEditablePhoneBookEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/modifyEditablePhoneBookEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void modifyEditablePhoneBookEntry(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide) {
            this.Invoke("modifyEditablePhoneBookEntry", new object[] {
                        EntryID,
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide});
        }
        
        /// <remarks/>
        public void modifyEditablePhoneBookEntryAsync(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide) {
            this.modifyEditablePhoneBookEntryAsync(EntryID, Name, Number, SearchNumber, Description, Hide, null);
        }
        
        /// <remarks/>
        public void modifyEditablePhoneBookEntryAsync(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide, object userState) {
            if ((this.modifyEditablePhoneBookEntryOperationCompleted == null)) {
                this.modifyEditablePhoneBookEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmodifyEditablePhoneBookEntryOperationCompleted);
            }
            this.InvokeAsync("modifyEditablePhoneBookEntry", new object[] {
                        EntryID,
                        Name,
                        Number,
                        SearchNumber,
                        Description,
                        Hide}, this.modifyEditablePhoneBookEntryOperationCompleted, userState);
        }
        
        private void OnmodifyEditablePhoneBookEntryOperationCompleted(object arg) {
            if ((this.modifyEditablePhoneBookEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.modifyEditablePhoneBookEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/deleteEditablePhoneBookEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void deleteEditablePhoneBookEntry(int EntryID) {
            this.Invoke("deleteEditablePhoneBookEntry", new object[] {
                        EntryID});
        }
        
        /// <remarks/>
        public void deleteEditablePhoneBookEntryAsync(int EntryID) {
            this.deleteEditablePhoneBookEntryAsync(EntryID, null);
        }
        
        /// <remarks/>
        public void deleteEditablePhoneBookEntryAsync(int EntryID, object userState) {
            if ((this.deleteEditablePhoneBookEntryOperationCompleted == null)) {
                this.deleteEditablePhoneBookEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteEditablePhoneBookEntryOperationCompleted);
            }
            this.InvokeAsync("deleteEditablePhoneBookEntry", new object[] {
                        EntryID}, this.deleteEditablePhoneBookEntryOperationCompleted, userState);
        }
        
        private void OndeleteEditablePhoneBookEntryOperationCompleted(object arg) {
            if ((this.deleteEditablePhoneBookEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteEditablePhoneBookEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/HasRole", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HasRole(BuildInRoles role) {
            object[] results = this.Invoke("HasRole", new object[] {
                        role});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void HasRoleAsync(BuildInRoles role) {
            this.HasRoleAsync(role, null);
        }
        
        /// <remarks/>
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPossibleIpPbxUserNames", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public string[] GetPossibleIpPbxUserNames() {
            object[] results = this.Invoke("GetPossibleIpPbxUserNames", new object[0]);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPossibleIpPbxUserNamesAsync() {
            this.GetPossibleIpPbxUserNamesAsync(null);
        }
        
        /// <remarks/>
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPBXPhonebookElements2", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlArrayAttribute("aEntryList")]
        public TPBXEditablePhonebookEntryData[] GetPBXPhonebookElements2(int iUserID, bool bAllEntries, bool bStatus, long lClientTimestamp, out TPBXPhonebookExternalNumberData[] aExternalNumberEntryList, out TPBXPhonebookInternalNumberData[] aInternalNumberListEntryList, out TPBXPhonebookPublicNumberData[] aPublicNumberEntryList, out TPBXPhonebookUserData[] aUserEntryList, out TPBXPhonebookGroupData[] aGroupEntryList, out TPBXPhonebookSiteData[] aSiteList, out long[] aDeletedEntries, out TPBXPhonebookStatusEntry2[] aStatusEntries, out long lServerTimeStamp, out long lServerProcessRef) {
            object[] results = this.Invoke("GetPBXPhonebookElements2", new object[] {
                        iUserID,
                        bAllEntries,
                        bStatus,
                        lClientTimestamp});
            aExternalNumberEntryList = ((TPBXPhonebookExternalNumberData[])(results[1]));
            aInternalNumberListEntryList = ((TPBXPhonebookInternalNumberData[])(results[2]));
            aPublicNumberEntryList = ((TPBXPhonebookPublicNumberData[])(results[3]));
            aUserEntryList = ((TPBXPhonebookUserData[])(results[4]));
            aGroupEntryList = ((TPBXPhonebookGroupData[])(results[5]));
            aSiteList = ((TPBXPhonebookSiteData[])(results[6]));
            aDeletedEntries = ((long[])(results[7]));
            aStatusEntries = ((TPBXPhonebookStatusEntry2[])(results[8]));
            lServerTimeStamp = ((long)(results[9]));
            lServerProcessRef = ((long)(results[10]));
            return ((TPBXEditablePhonebookEntryData[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPBXPhonebookElements2Async(int iUserID, bool bAllEntries, bool bStatus, long lClientTimestamp) {
            this.GetPBXPhonebookElements2Async(iUserID, bAllEntries, bStatus, lClientTimestamp, null);
        }
        
        /// <remarks/>
        public void GetPBXPhonebookElements2Async(int iUserID, bool bAllEntries, bool bStatus, long lClientTimestamp, object userState) {
            if ((this.GetPBXPhonebookElements2OperationCompleted == null)) {
                this.GetPBXPhonebookElements2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPBXPhonebookElements2OperationCompleted);
            }
            this.InvokeAsync("GetPBXPhonebookElements2", new object[] {
                        iUserID,
                        bAllEntries,
                        bStatus,
                        lClientTimestamp}, this.GetPBXPhonebookElements2OperationCompleted, userState);
        }
        
        private void OnGetPBXPhonebookElements2OperationCompleted(object arg) {
            if ((this.GetPBXPhonebookElements2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPBXPhonebookElements2Completed(this, new GetPBXPhonebookElements2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
