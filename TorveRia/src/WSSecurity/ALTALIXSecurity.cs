#pragma warning disable 1591

namespace TorveRia.WSSecurity {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXSecuritySoap", Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public class ALTALIXSecurity : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;

        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderByListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback reloadEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ALTALIXSecurity() {
            this.Url = global::TorveRia.Properties.Settings.Default.TorveRia_WSSecurity_ALTALIXSecurity;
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
        public event getOrderByListCompletedEventHandler getOrderByListCompleted;
        
        /// <remarks/>
        public event ClearCompletedEventHandler ClearCompleted;
        
        /// <remarks/>
        public event updateEntryCompletedEventHandler updateEntryCompleted;
        
        /// <remarks/>
        public event updateEnumCompletedEventHandler updateEnumCompleted;
        
        /// <remarks/>
        public event reloadEnumCompletedEventHandler reloadEnumCompleted;
        
        /// <remarks/>
        public event getEnumByIDCompletedEventHandler getEnumByIDCompleted;
        
        /// <remarks/>
        public event getEnumCompletedEventHandler getEnumCompleted;
        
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getOrderByList", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TOrderBy[] getOrderByList() {
            object[] results = this.Invoke("getOrderByList", new object[0]);
            return ((TOrderBy[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetOrderByList(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getOrderByList", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public TOrderBy[] EndgetOrderByList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/Clear", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Clear(System.Guid RowId) {
            this.Invoke("Clear", new object[] {
                        RowId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginClear(System.Guid RowId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Clear", new object[] {
                        RowId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndClear(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/updateEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateEntry(ref TRoleEntry entry, bool validateAndSave) {
            object[] results = this.Invoke("updateEntry", new object[] {
                        entry,
                        validateAndSave});
            entry = ((TRoleEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupdateEntry(TRoleEntry entry, bool validateAndSave, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateEntry", new object[] {
                        entry,
                        validateAndSave}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndupdateEntry(System.IAsyncResult asyncResult, out TRoleEntry entry) {
            object[] results = this.EndInvoke(asyncResult);
            entry = ((TRoleEntry)(results[0]));
        }
        
        /// <remarks/>
        public void updateEntryAsync(TRoleEntry entry, bool validateAndSave) {
            this.updateEntryAsync(entry, validateAndSave, null);
        }
        
        /// <remarks/>
        public void updateEntryAsync(TRoleEntry entry, bool validateAndSave, object userState) {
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/updateEnum", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void updateEnum(ref TRoleEnum tEnum) {
            object[] results = this.Invoke("updateEnum", new object[] {
                        tEnum});
            tEnum = ((TRoleEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupdateEnum(TRoleEnum tEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndupdateEnum(System.IAsyncResult asyncResult, out TRoleEnum tEnum) {
            object[] results = this.EndInvoke(asyncResult);
            tEnum = ((TRoleEnum)(results[0]));
        }
        
        /// <remarks/>
        public void updateEnumAsync(TRoleEnum tEnum) {
            this.updateEnumAsync(tEnum, null);
        }
        
        /// <remarks/>
        public void updateEnumAsync(TRoleEnum tEnum, object userState) {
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/reloadEnum", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TRoleEnum reloadEnum(ref TRoleEnum tEnum) {
            object[] results = this.Invoke("reloadEnum", new object[] {
                        tEnum});
            tEnum = ((TRoleEnum)(results[1]));
            return ((TRoleEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreloadEnum(TRoleEnum tEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("reloadEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        /// <remarks/>
        public TRoleEnum EndreloadEnum(System.IAsyncResult asyncResult, out TRoleEnum tEnum) {
            object[] results = this.EndInvoke(asyncResult);
            tEnum = ((TRoleEnum)(results[1]));
            return ((TRoleEnum)(results[0]));
        }
        
        /// <remarks/>
        public void reloadEnumAsync(TRoleEnum tEnum) {
            this.reloadEnumAsync(tEnum, null);
        }
        
        /// <remarks/>
        public void reloadEnumAsync(TRoleEnum tEnum, object userState) {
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TRoleEnum getEnumByID(int RoleID) {
            object[] results = this.Invoke("getEnumByID", new object[] {
                        RoleID});
            return ((TRoleEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumByID(int RoleID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumByID", new object[] {
                        RoleID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TRoleEnum EndgetEnumByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TRoleEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByIDAsync(int RoleID) {
            this.getEnumByIDAsync(RoleID, null);
        }
        
        /// <remarks/>
        public void getEnumByIDAsync(int RoleID, object userState) {
            if ((this.getEnumByIDOperationCompleted == null)) {
                this.getEnumByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByIDOperationCompleted);
            }
            this.InvokeAsync("getEnumByID", new object[] {
                        RoleID}, this.getEnumByIDOperationCompleted, userState);
        }
        
        private void OngetEnumByIDOperationCompleted(object arg) {
            if ((this.getEnumByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByIDCompleted(this, new getEnumByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnum", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TRoleEnum getEnum(TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnum", new object[] {
                        orderByList});
            return ((TRoleEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnum(TOrderBy[] orderByList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnum", new object[] {
                        orderByList}, callback, asyncState);
        }
        
        /// <remarks/>
        public TRoleEnum EndgetEnum(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TRoleEnum)(results[0]));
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

#pragma warning restore 1591
