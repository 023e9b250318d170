#pragma warning disable 1591

namespace TorveRia.WSEditablePhonebook {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXEditablePhonebookSoap", Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public class ALTALIXEditablePhonebook : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderByListOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback reloadEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback addEditablePhoneBookEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback findEditablePhoneBookEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteEditablePhoneBookEntryOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ALTALIXEditablePhonebook() {
            this.Url = global::TorveRia.Properties.Settings.Default.TorveRia_WSEditablePhonebook_ALTALIXEditablePhonebook;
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
        
        new public string Url {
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
        
        new public bool UseDefaultCredentials {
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
        
        public event getEnumCompletedEventHandler getEnumCompleted;
        
        public event getEnumAllCompletedEventHandler getEnumAllCompleted;
        
        public event getOrderByListCompletedEventHandler getOrderByListCompleted;
        
        public event updateEntryCompletedEventHandler updateEntryCompleted;
        
        public event updateEnumCompletedEventHandler updateEnumCompleted;
        
        public event reloadEnumCompletedEventHandler reloadEnumCompleted;
        
        public event addEditablePhoneBookEntryCompletedEventHandler addEditablePhoneBookEntryCompleted;
        
        public event findEditablePhoneBookEntryCompletedEventHandler findEditablePhoneBookEntryCompleted;
        
        public event deleteEditablePhoneBookEntryCompletedEventHandler deleteEditablePhoneBookEntryCompleted;
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/Clear", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnum", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TEditablePhonebookEnum getEnum(int EntryID) {
            object[] results = this.Invoke("getEnum", new object[] {
                        EntryID});
            return ((TEditablePhonebookEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetEnum(int EntryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnum", new object[] {
                        EntryID}, callback, asyncState);
        }
        
        public TEditablePhonebookEnum EndgetEnum(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TEditablePhonebookEnum)(results[0]));
        }
        
        public void getEnumAsync(int EntryID) {
            this.getEnumAsync(EntryID, null);
        }
        
        public void getEnumAsync(int EntryID, object userState) {
            if ((this.getEnumOperationCompleted == null)) {
                this.getEnumOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumOperationCompleted);
            }
            this.InvokeAsync("getEnum", new object[] {
                        EntryID}, this.getEnumOperationCompleted, userState);
        }
        
        private void OngetEnumOperationCompleted(object arg) {
            if ((this.getEnumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumCompleted(this, new getEnumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumAll", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TEditablePhonebookEnum getEnumAll() {
            object[] results = this.Invoke("getEnumAll", new object[0]);
            return ((TEditablePhonebookEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetEnumAll(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumAll", new object[0], callback, asyncState);
        }
        
        public TEditablePhonebookEnum EndgetEnumAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TEditablePhonebookEnum)(results[0]));
        }
        
        public void getEnumAllAsync() {
            this.getEnumAllAsync(null);
        }
        
        public void getEnumAllAsync(object userState) {
            if ((this.getEnumAllOperationCompleted == null)) {
                this.getEnumAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumAllOperationCompleted);
            }
            this.InvokeAsync("getEnumAll", new object[0], this.getEnumAllOperationCompleted, userState);
        }
        
        private void OngetEnumAllOperationCompleted(object arg) {
            if ((this.getEnumAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumAllCompleted(this, new getEnumAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/updateEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void updateEntry(ref TEditablePhonebookEntry entry, bool validateAndSave) {
            object[] results = this.Invoke("updateEntry", new object[] {
                        entry,
                        validateAndSave});
            entry = ((TEditablePhonebookEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateEntry(TEditablePhonebookEntry entry, bool validateAndSave, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateEntry", new object[] {
                        entry,
                        validateAndSave}, callback, asyncState);
        }
        
        public void EndupdateEntry(System.IAsyncResult asyncResult, out TEditablePhonebookEntry entry) {
            object[] results = this.EndInvoke(asyncResult);
            entry = ((TEditablePhonebookEntry)(results[0]));
        }
        
        public void updateEntryAsync(TEditablePhonebookEntry entry, bool validateAndSave) {
            this.updateEntryAsync(entry, validateAndSave, null);
        }
        
        public void updateEntryAsync(TEditablePhonebookEntry entry, bool validateAndSave, object userState) {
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
        public void updateEnum(ref TEditablePhonebookEnum tEnum) {
            object[] results = this.Invoke("updateEnum", new object[] {
                        tEnum});
            tEnum = ((TEditablePhonebookEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateEnum(TEditablePhonebookEnum tEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        public void EndupdateEnum(System.IAsyncResult asyncResult, out TEditablePhonebookEnum tEnum) {
            object[] results = this.EndInvoke(asyncResult);
            tEnum = ((TEditablePhonebookEnum)(results[0]));
        }
        
        public void updateEnumAsync(TEditablePhonebookEnum tEnum) {
            this.updateEnumAsync(tEnum, null);
        }
        
        public void updateEnumAsync(TEditablePhonebookEnum tEnum, object userState) {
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
        public TEditablePhonebookEnum reloadEnum(ref TEditablePhonebookEnum tEnum) {
            object[] results = this.Invoke("reloadEnum", new object[] {
                        tEnum});
            tEnum = ((TEditablePhonebookEnum)(results[1]));
            return ((TEditablePhonebookEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginreloadEnum(TEditablePhonebookEnum tEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("reloadEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        public TEditablePhonebookEnum EndreloadEnum(System.IAsyncResult asyncResult, out TEditablePhonebookEnum tEnum) {
            object[] results = this.EndInvoke(asyncResult);
            tEnum = ((TEditablePhonebookEnum)(results[1]));
            return ((TEditablePhonebookEnum)(results[0]));
        }
        
        public void reloadEnumAsync(TEditablePhonebookEnum tEnum) {
            this.reloadEnumAsync(tEnum, null);
        }
        
        public void reloadEnumAsync(TEditablePhonebookEnum tEnum, object userState) {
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addEditablePhoneBookEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void addEditablePhoneBookEntry(ref TEditablePhonebookEntry entry) {
            object[] results = this.Invoke("addEditablePhoneBookEntry", new object[] {
                        entry});
            entry = ((TEditablePhonebookEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginaddEditablePhoneBookEntry(TEditablePhonebookEntry entry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addEditablePhoneBookEntry", new object[] {
                        entry}, callback, asyncState);
        }
        
        public void EndaddEditablePhoneBookEntry(System.IAsyncResult asyncResult, out TEditablePhonebookEntry entry) {
            object[] results = this.EndInvoke(asyncResult);
            entry = ((TEditablePhonebookEntry)(results[0]));
        }
        
        public void addEditablePhoneBookEntryAsync(TEditablePhonebookEntry entry) {
            this.addEditablePhoneBookEntryAsync(entry, null);
        }
        
        public void addEditablePhoneBookEntryAsync(TEditablePhonebookEntry entry, object userState) {
            if ((this.addEditablePhoneBookEntryOperationCompleted == null)) {
                this.addEditablePhoneBookEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddEditablePhoneBookEntryOperationCompleted);
            }
            this.InvokeAsync("addEditablePhoneBookEntry", new object[] {
                        entry}, this.addEditablePhoneBookEntryOperationCompleted, userState);
        }
        
        private void OnaddEditablePhoneBookEntryOperationCompleted(object arg) {
            if ((this.addEditablePhoneBookEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addEditablePhoneBookEntryCompleted(this, new addEditablePhoneBookEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/findEditablePhoneBookEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void findEditablePhoneBookEntry(ref string rszNumber, ref string rszSearchNumber, ref string rszDesc, ref int rEntryId, string rszName) {
            object[] results = this.Invoke("findEditablePhoneBookEntry", new object[] {
                        rszNumber,
                        rszSearchNumber,
                        rszDesc,
                        rEntryId,
                        rszName});
            rszNumber = ((string)(results[0]));
            rszSearchNumber = ((string)(results[1]));
            rszDesc = ((string)(results[2]));
            rEntryId = ((int)(results[3]));
        }
        
        public System.IAsyncResult BeginfindEditablePhoneBookEntry(string rszNumber, string rszSearchNumber, string rszDesc, int rEntryId, string rszName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findEditablePhoneBookEntry", new object[] {
                        rszNumber,
                        rszSearchNumber,
                        rszDesc,
                        rEntryId,
                        rszName}, callback, asyncState);
        }
        
        public void EndfindEditablePhoneBookEntry(System.IAsyncResult asyncResult, out string rszNumber, out string rszSearchNumber, out string rszDesc, out int rEntryId) {
            object[] results = this.EndInvoke(asyncResult);
            rszNumber = ((string)(results[0]));
            rszSearchNumber = ((string)(results[1]));
            rszDesc = ((string)(results[2]));
            rEntryId = ((int)(results[3]));
        }
        
        public void findEditablePhoneBookEntryAsync(string rszNumber, string rszSearchNumber, string rszDesc, int rEntryId, string rszName) {
            this.findEditablePhoneBookEntryAsync(rszNumber, rszSearchNumber, rszDesc, rEntryId, rszName, null);
        }
        
        public void findEditablePhoneBookEntryAsync(string rszNumber, string rszSearchNumber, string rszDesc, int rEntryId, string rszName, object userState) {
            if ((this.findEditablePhoneBookEntryOperationCompleted == null)) {
                this.findEditablePhoneBookEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindEditablePhoneBookEntryOperationCompleted);
            }
            this.InvokeAsync("findEditablePhoneBookEntry", new object[] {
                        rszNumber,
                        rszSearchNumber,
                        rszDesc,
                        rEntryId,
                        rszName}, this.findEditablePhoneBookEntryOperationCompleted, userState);
        }
        
        private void OnfindEditablePhoneBookEntryOperationCompleted(object arg) {
            if ((this.findEditablePhoneBookEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findEditablePhoneBookEntryCompleted(this, new findEditablePhoneBookEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/deleteEditablePhoneBookEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void deleteEditablePhoneBookEntry(int EntryId) {
            this.Invoke("deleteEditablePhoneBookEntry", new object[] {
                        EntryId});
        }
        
        public System.IAsyncResult BegindeleteEditablePhoneBookEntry(int EntryId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteEditablePhoneBookEntry", new object[] {
                        EntryId}, callback, asyncState);
        }
        
        public void EnddeleteEditablePhoneBookEntry(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deleteEditablePhoneBookEntryAsync(int EntryId) {
            this.deleteEditablePhoneBookEntryAsync(EntryId, null);
        }
        
        public void deleteEditablePhoneBookEntryAsync(int EntryId, object userState) {
            if ((this.deleteEditablePhoneBookEntryOperationCompleted == null)) {
                this.deleteEditablePhoneBookEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteEditablePhoneBookEntryOperationCompleted);
            }
            this.InvokeAsync("deleteEditablePhoneBookEntry", new object[] {
                        EntryId}, this.deleteEditablePhoneBookEntryOperationCompleted, userState);
        }
        
        private void OndeleteEditablePhoneBookEntryOperationCompleted(object arg) {
            if ((this.deleteEditablePhoneBookEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteEditablePhoneBookEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

#pragma warning restore 1591
