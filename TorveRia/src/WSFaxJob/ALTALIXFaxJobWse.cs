// The same service proxy as ALTALIXFaxJob, on the WSE 3 client protocol (security context, policies).
namespace TorveRia.WSFaxJob {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXFaxJobSoap", Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public class ALTALIXFaxJobWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderByListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback reloadEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback getValueListsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFaxJobStatusEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFaxJobStatusEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback LockJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnlockAllJobsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTotalNumberofFaxJobsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFaxServerQueueViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFaxAdminJobQueueViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFaxclientInboxViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFaxclientOutboxViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFaxclientArchiveViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFaxPrinterGatewayViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback ControlFaxJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFaxJournalOperationCompleted;
        
        private System.Threading.SendOrPostCallback addFaxJournalEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteFaxJournalUpToDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteOldestFaxJournalEntriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentUserNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPossibleIpPbxUserNamesOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public ALTALIXFaxJobWse() {
            this.Url = global::TorveRia.Properties.Settings.Default.IpPbxCDSClientLib_WSFaxJob_ALTALIXFaxJob;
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
        
        public event getOrderByListCompletedEventHandler getOrderByListCompleted;
        
        public event ClearCompletedEventHandler ClearCompleted;
        
        public event updateEntryCompletedEventHandler updateEntryCompleted;
        
        public event updateEnumCompletedEventHandler updateEnumCompleted;
        
        public event reloadEnumCompletedEventHandler reloadEnumCompleted;
        
        public event getValueListsCompletedEventHandler getValueListsCompleted;
        
        public event getFaxJobStatusEntryCompletedEventHandler getFaxJobStatusEntryCompleted;
        
        public event setFaxJobStatusEntryCompletedEventHandler setFaxJobStatusEntryCompleted;
        
        public event LockJobCompletedEventHandler LockJobCompleted;
        
        public event UnlockAllJobsCompletedEventHandler UnlockAllJobsCompleted;
        
        public event GetTotalNumberofFaxJobsCompletedEventHandler GetTotalNumberofFaxJobsCompleted;
        
        public event getEnumByIDCompletedEventHandler getEnumByIDCompleted;
        
        public event getFaxServerQueueViewCompletedEventHandler getFaxServerQueueViewCompleted;
        
        public event getFaxAdminJobQueueViewCompletedEventHandler getFaxAdminJobQueueViewCompleted;
        
        public event getFaxclientInboxViewCompletedEventHandler getFaxclientInboxViewCompleted;
        
        public event getFaxclientOutboxViewCompletedEventHandler getFaxclientOutboxViewCompleted;
        
        public event getFaxclientArchiveViewCompletedEventHandler getFaxclientArchiveViewCompleted;
        
        public event getFaxPrinterGatewayViewCompletedEventHandler getFaxPrinterGatewayViewCompleted;
        
        public event ControlFaxJobCompletedEventHandler ControlFaxJobCompleted;
        
        public event getFaxJournalCompletedEventHandler getFaxJournalCompleted;
        
        public event addFaxJournalEntryCompletedEventHandler addFaxJournalEntryCompleted;
        
        public event deleteFaxJournalUpToDateCompletedEventHandler deleteFaxJournalUpToDateCompleted;
        
        public event deleteOldestFaxJournalEntriesCompletedEventHandler deleteOldestFaxJournalEntriesCompleted;
        
        public event GetCurrentUserIDCompletedEventHandler GetCurrentUserIDCompleted;
        
        public event GetCurrentUserNameCompletedEventHandler GetCurrentUserNameCompleted;
        
        public event HasRoleCompletedEventHandler HasRoleCompleted;
        
        public event GetPossibleIpPbxUserNamesCompletedEventHandler GetPossibleIpPbxUserNamesCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/checkSecurity", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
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
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/updateEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateEntry(ref TFaxJobEntry entry, bool validateAndSave) {
            object[] results = this.Invoke("updateEntry", new object[] {
                        entry,
                        validateAndSave});
            entry = ((TFaxJobEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateEntry(TFaxJobEntry entry, bool validateAndSave, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateEntry", new object[] {
                        entry,
                        validateAndSave}, callback, asyncState);
        }
        
        public void EndupdateEntry(System.IAsyncResult asyncResult, out TFaxJobEntry entry) {
            object[] results = this.EndInvoke(asyncResult);
            entry = ((TFaxJobEntry)(results[0]));
        }
        
        public void updateEntryAsync(TFaxJobEntry entry, bool validateAndSave) {
            this.updateEntryAsync(entry, validateAndSave, null);
        }
        
        public void updateEntryAsync(TFaxJobEntry entry, bool validateAndSave, object userState) {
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
        public void updateEnum(ref TFaxJobEnum tEnum) {
            object[] results = this.Invoke("updateEnum", new object[] {
                        tEnum});
            tEnum = ((TFaxJobEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateEnum(TFaxJobEnum tEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        public void EndupdateEnum(System.IAsyncResult asyncResult, out TFaxJobEnum tEnum) {
            object[] results = this.EndInvoke(asyncResult);
            tEnum = ((TFaxJobEnum)(results[0]));
        }
        
        public void updateEnumAsync(TFaxJobEnum tEnum) {
            this.updateEnumAsync(tEnum, null);
        }
        
        public void updateEnumAsync(TFaxJobEnum tEnum, object userState) {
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
        public TFaxJobEnum reloadEnum(ref TFaxJobEnum tEnum) {
            object[] results = this.Invoke("reloadEnum", new object[] {
                        tEnum});
            tEnum = ((TFaxJobEnum)(results[1]));
            return ((TFaxJobEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginreloadEnum(TFaxJobEnum tEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("reloadEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        public TFaxJobEnum EndreloadEnum(System.IAsyncResult asyncResult, out TFaxJobEnum tEnum) {
            object[] results = this.EndInvoke(asyncResult);
            tEnum = ((TFaxJobEnum)(results[1]));
            return ((TFaxJobEnum)(results[0]));
        }
        
        public void reloadEnumAsync(TFaxJobEnum tEnum) {
            this.reloadEnumAsync(tEnum, null);
        }
        
        public void reloadEnumAsync(TFaxJobEnum tEnum, object userState) {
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
        
        public System.IAsyncResult BegingetValueLists(uint ValueLists, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getValueLists", new object[] {
                        ValueLists}, callback, asyncState);
        }
        
        public TValueList[] EndgetValueLists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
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
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getFaxJobStatusEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TFaxJobStatusEntry getFaxJobStatusEntry(int JobID) {
            object[] results = this.Invoke("getFaxJobStatusEntry", new object[] {
                        JobID});
            return ((TFaxJobStatusEntry)(results[0]));
        }
        
        public System.IAsyncResult BegingetFaxJobStatusEntry(int JobID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFaxJobStatusEntry", new object[] {
                        JobID}, callback, asyncState);
        }
        
        public TFaxJobStatusEntry EndgetFaxJobStatusEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFaxJobStatusEntry)(results[0]));
        }
        
        public void getFaxJobStatusEntryAsync(int JobID) {
            this.getFaxJobStatusEntryAsync(JobID, null);
        }
        
        public void getFaxJobStatusEntryAsync(int JobID, object userState) {
            if ((this.getFaxJobStatusEntryOperationCompleted == null)) {
                this.getFaxJobStatusEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFaxJobStatusEntryOperationCompleted);
            }
            this.InvokeAsync("getFaxJobStatusEntry", new object[] {
                        JobID}, this.getFaxJobStatusEntryOperationCompleted, userState);
        }
        
        private void OngetFaxJobStatusEntryOperationCompleted(object arg) {
            if ((this.getFaxJobStatusEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFaxJobStatusEntryCompleted(this, new getFaxJobStatusEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/setFaxJobStatusEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void setFaxJobStatusEntry(int JobID, TFaxJobStatusEntry entry) {
            this.Invoke("setFaxJobStatusEntry", new object[] {
                        JobID,
                        entry});
        }
        
        public System.IAsyncResult BeginsetFaxJobStatusEntry(int JobID, TFaxJobStatusEntry entry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFaxJobStatusEntry", new object[] {
                        JobID,
                        entry}, callback, asyncState);
        }
        
        public void EndsetFaxJobStatusEntry(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setFaxJobStatusEntryAsync(int JobID, TFaxJobStatusEntry entry) {
            this.setFaxJobStatusEntryAsync(JobID, entry, null);
        }
        
        public void setFaxJobStatusEntryAsync(int JobID, TFaxJobStatusEntry entry, object userState) {
            if ((this.setFaxJobStatusEntryOperationCompleted == null)) {
                this.setFaxJobStatusEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFaxJobStatusEntryOperationCompleted);
            }
            this.InvokeAsync("setFaxJobStatusEntry", new object[] {
                        JobID,
                        entry}, this.setFaxJobStatusEntryOperationCompleted, userState);
        }
        
        private void OnsetFaxJobStatusEntryOperationCompleted(object arg) {
            if ((this.setFaxJobStatusEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFaxJobStatusEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/LockJob", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void LockJob(int JobID, bool value) {
            this.Invoke("LockJob", new object[] {
                        JobID,
                        value});
        }
        
        public System.IAsyncResult BeginLockJob(int JobID, bool value, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LockJob", new object[] {
                        JobID,
                        value}, callback, asyncState);
        }
        
        public void EndLockJob(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void LockJobAsync(int JobID, bool value) {
            this.LockJobAsync(JobID, value, null);
        }
        
        public void LockJobAsync(int JobID, bool value, object userState) {
            if ((this.LockJobOperationCompleted == null)) {
                this.LockJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLockJobOperationCompleted);
            }
            this.InvokeAsync("LockJob", new object[] {
                        JobID,
                        value}, this.LockJobOperationCompleted, userState);
        }
        
        private void OnLockJobOperationCompleted(object arg) {
            if ((this.LockJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LockJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/UnlockAllJobs", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UnlockAllJobs() {
            object[] results = this.Invoke("UnlockAllJobs", new object[0]);
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginUnlockAllJobs(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnlockAllJobs", new object[0], callback, asyncState);
        }
        
        public int EndUnlockAllJobs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void UnlockAllJobsAsync() {
            this.UnlockAllJobsAsync(null);
        }
        
        public void UnlockAllJobsAsync(object userState) {
            if ((this.UnlockAllJobsOperationCompleted == null)) {
                this.UnlockAllJobsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnlockAllJobsOperationCompleted);
            }
            this.InvokeAsync("UnlockAllJobs", new object[0], this.UnlockAllJobsOperationCompleted, userState);
        }
        
        private void OnUnlockAllJobsOperationCompleted(object arg) {
            if ((this.UnlockAllJobsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnlockAllJobsCompleted(this, new UnlockAllJobsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetTotalNumberofFaxJobs", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetTotalNumberofFaxJobs() {
            object[] results = this.Invoke("GetTotalNumberofFaxJobs", new object[0]);
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTotalNumberofFaxJobs(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTotalNumberofFaxJobs", new object[0], callback, asyncState);
        }
        
        public int EndGetTotalNumberofFaxJobs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetTotalNumberofFaxJobsAsync() {
            this.GetTotalNumberofFaxJobsAsync(null);
        }
        
        public void GetTotalNumberofFaxJobsAsync(object userState) {
            if ((this.GetTotalNumberofFaxJobsOperationCompleted == null)) {
                this.GetTotalNumberofFaxJobsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTotalNumberofFaxJobsOperationCompleted);
            }
            this.InvokeAsync("GetTotalNumberofFaxJobs", new object[0], this.GetTotalNumberofFaxJobsOperationCompleted, userState);
        }
        
        private void OnGetTotalNumberofFaxJobsOperationCompleted(object arg) {
            if ((this.GetTotalNumberofFaxJobsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTotalNumberofFaxJobsCompleted(this, new GetTotalNumberofFaxJobsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TFaxJobEnum getEnumByID(int JobID, System.Guid lastDataRowID) {
            object[] results = this.Invoke("getEnumByID", new object[] {
                        JobID,
                        lastDataRowID});
            return ((TFaxJobEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetEnumByID(int JobID, System.Guid lastDataRowID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumByID", new object[] {
                        JobID,
                        lastDataRowID}, callback, asyncState);
        }
        
        public TFaxJobEnum EndgetEnumByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFaxJobEnum)(results[0]));
        }
        
        public void getEnumByIDAsync(int JobID, System.Guid lastDataRowID) {
            this.getEnumByIDAsync(JobID, lastDataRowID, null);
        }
        
        public void getEnumByIDAsync(int JobID, System.Guid lastDataRowID, object userState) {
            if ((this.getEnumByIDOperationCompleted == null)) {
                this.getEnumByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByIDOperationCompleted);
            }
            this.InvokeAsync("getEnumByID", new object[] {
                        JobID,
                        lastDataRowID}, this.getEnumByIDOperationCompleted, userState);
        }
        
        private void OngetEnumByIDOperationCompleted(object arg) {
            if ((this.getEnumByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByIDCompleted(this, new getEnumByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getFaxServerQueueView", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TFaxServerQueueViewEnum getFaxServerQueueView(int PriorityMask, int StatusMask) {
            object[] results = this.Invoke("getFaxServerQueueView", new object[] {
                        PriorityMask,
                        StatusMask});
            return ((TFaxServerQueueViewEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetFaxServerQueueView(int PriorityMask, int StatusMask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFaxServerQueueView", new object[] {
                        PriorityMask,
                        StatusMask}, callback, asyncState);
        }
        
        public TFaxServerQueueViewEnum EndgetFaxServerQueueView(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFaxServerQueueViewEnum)(results[0]));
        }
        
        public void getFaxServerQueueViewAsync(int PriorityMask, int StatusMask) {
            this.getFaxServerQueueViewAsync(PriorityMask, StatusMask, null);
        }
        
        public void getFaxServerQueueViewAsync(int PriorityMask, int StatusMask, object userState) {
            if ((this.getFaxServerQueueViewOperationCompleted == null)) {
                this.getFaxServerQueueViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFaxServerQueueViewOperationCompleted);
            }
            this.InvokeAsync("getFaxServerQueueView", new object[] {
                        PriorityMask,
                        StatusMask}, this.getFaxServerQueueViewOperationCompleted, userState);
        }
        
        private void OngetFaxServerQueueViewOperationCompleted(object arg) {
            if ((this.getFaxServerQueueViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFaxServerQueueViewCompleted(this, new getFaxServerQueueViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getFaxAdminJobQueueView", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TFaxAdminJobQueueViewEnum getFaxAdminJobQueueView(int StatusMask, int Top, bool OldestOnTop) {
            object[] results = this.Invoke("getFaxAdminJobQueueView", new object[] {
                        StatusMask,
                        Top,
                        OldestOnTop});
            return ((TFaxAdminJobQueueViewEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetFaxAdminJobQueueView(int StatusMask, int Top, bool OldestOnTop, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFaxAdminJobQueueView", new object[] {
                        StatusMask,
                        Top,
                        OldestOnTop}, callback, asyncState);
        }
        
        public TFaxAdminJobQueueViewEnum EndgetFaxAdminJobQueueView(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFaxAdminJobQueueViewEnum)(results[0]));
        }
        
        public void getFaxAdminJobQueueViewAsync(int StatusMask, int Top, bool OldestOnTop) {
            this.getFaxAdminJobQueueViewAsync(StatusMask, Top, OldestOnTop, null);
        }
        
        public void getFaxAdminJobQueueViewAsync(int StatusMask, int Top, bool OldestOnTop, object userState) {
            if ((this.getFaxAdminJobQueueViewOperationCompleted == null)) {
                this.getFaxAdminJobQueueViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFaxAdminJobQueueViewOperationCompleted);
            }
            this.InvokeAsync("getFaxAdminJobQueueView", new object[] {
                        StatusMask,
                        Top,
                        OldestOnTop}, this.getFaxAdminJobQueueViewOperationCompleted, userState);
        }
        
        private void OngetFaxAdminJobQueueViewOperationCompleted(object arg) {
            if ((this.getFaxAdminJobQueueViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFaxAdminJobQueueViewCompleted(this, new getFaxAdminJobQueueViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getFaxclientInboxView", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TFaxClientInboxViewEnum getFaxclientInboxView(int StatusMask) {
            object[] results = this.Invoke("getFaxclientInboxView", new object[] {
                        StatusMask});
            return ((TFaxClientInboxViewEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetFaxclientInboxView(int StatusMask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFaxclientInboxView", new object[] {
                        StatusMask}, callback, asyncState);
        }
        
        public TFaxClientInboxViewEnum EndgetFaxclientInboxView(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFaxClientInboxViewEnum)(results[0]));
        }
        
        public void getFaxclientInboxViewAsync(int StatusMask) {
            this.getFaxclientInboxViewAsync(StatusMask, null);
        }
        
        public void getFaxclientInboxViewAsync(int StatusMask, object userState) {
            if ((this.getFaxclientInboxViewOperationCompleted == null)) {
                this.getFaxclientInboxViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFaxclientInboxViewOperationCompleted);
            }
            this.InvokeAsync("getFaxclientInboxView", new object[] {
                        StatusMask}, this.getFaxclientInboxViewOperationCompleted, userState);
        }
        
        private void OngetFaxclientInboxViewOperationCompleted(object arg) {
            if ((this.getFaxclientInboxViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFaxclientInboxViewCompleted(this, new getFaxclientInboxViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getFaxclientOutboxView", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TFaxClientOutboxViewEnum getFaxclientOutboxView(int StatusMask) {
            object[] results = this.Invoke("getFaxclientOutboxView", new object[] {
                        StatusMask});
            return ((TFaxClientOutboxViewEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetFaxclientOutboxView(int StatusMask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFaxclientOutboxView", new object[] {
                        StatusMask}, callback, asyncState);
        }
        
        public TFaxClientOutboxViewEnum EndgetFaxclientOutboxView(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFaxClientOutboxViewEnum)(results[0]));
        }
        
        public void getFaxclientOutboxViewAsync(int StatusMask) {
            this.getFaxclientOutboxViewAsync(StatusMask, null);
        }
        
        public void getFaxclientOutboxViewAsync(int StatusMask, object userState) {
            if ((this.getFaxclientOutboxViewOperationCompleted == null)) {
                this.getFaxclientOutboxViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFaxclientOutboxViewOperationCompleted);
            }
            this.InvokeAsync("getFaxclientOutboxView", new object[] {
                        StatusMask}, this.getFaxclientOutboxViewOperationCompleted, userState);
        }
        
        private void OngetFaxclientOutboxViewOperationCompleted(object arg) {
            if ((this.getFaxclientOutboxViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFaxclientOutboxViewCompleted(this, new getFaxclientOutboxViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getFaxclientArchiveView", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TFaxClientArchiveViewEnum getFaxclientArchiveView(int StatusMask) {
            object[] results = this.Invoke("getFaxclientArchiveView", new object[] {
                        StatusMask});
            return ((TFaxClientArchiveViewEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetFaxclientArchiveView(int StatusMask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFaxclientArchiveView", new object[] {
                        StatusMask}, callback, asyncState);
        }
        
        public TFaxClientArchiveViewEnum EndgetFaxclientArchiveView(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFaxClientArchiveViewEnum)(results[0]));
        }
        
        public void getFaxclientArchiveViewAsync(int StatusMask) {
            this.getFaxclientArchiveViewAsync(StatusMask, null);
        }
        
        public void getFaxclientArchiveViewAsync(int StatusMask, object userState) {
            if ((this.getFaxclientArchiveViewOperationCompleted == null)) {
                this.getFaxclientArchiveViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFaxclientArchiveViewOperationCompleted);
            }
            this.InvokeAsync("getFaxclientArchiveView", new object[] {
                        StatusMask}, this.getFaxclientArchiveViewOperationCompleted, userState);
        }
        
        private void OngetFaxclientArchiveViewOperationCompleted(object arg) {
            if ((this.getFaxclientArchiveViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFaxclientArchiveViewCompleted(this, new getFaxclientArchiveViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getFaxPrinterGatewayView", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TFaxPrinterGatewayViewEnum getFaxPrinterGatewayView(int StatusMask, string strGatewayName) {
            object[] results = this.Invoke("getFaxPrinterGatewayView", new object[] {
                        StatusMask,
                        strGatewayName});
            return ((TFaxPrinterGatewayViewEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetFaxPrinterGatewayView(int StatusMask, string strGatewayName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFaxPrinterGatewayView", new object[] {
                        StatusMask,
                        strGatewayName}, callback, asyncState);
        }
        
        public TFaxPrinterGatewayViewEnum EndgetFaxPrinterGatewayView(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFaxPrinterGatewayViewEnum)(results[0]));
        }
        
        public void getFaxPrinterGatewayViewAsync(int StatusMask, string strGatewayName) {
            this.getFaxPrinterGatewayViewAsync(StatusMask, strGatewayName, null);
        }
        
        public void getFaxPrinterGatewayViewAsync(int StatusMask, string strGatewayName, object userState) {
            if ((this.getFaxPrinterGatewayViewOperationCompleted == null)) {
                this.getFaxPrinterGatewayViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFaxPrinterGatewayViewOperationCompleted);
            }
            this.InvokeAsync("getFaxPrinterGatewayView", new object[] {
                        StatusMask,
                        strGatewayName}, this.getFaxPrinterGatewayViewOperationCompleted, userState);
        }
        
        private void OngetFaxPrinterGatewayViewOperationCompleted(object arg) {
            if ((this.getFaxPrinterGatewayViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFaxPrinterGatewayViewCompleted(this, new getFaxPrinterGatewayViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/ControlFaxJob", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void ControlFaxJob(int JobID, uint Action, string Reason) {
            this.Invoke("ControlFaxJob", new object[] {
                        JobID,
                        Action,
                        Reason});
        }
        
        public System.IAsyncResult BeginControlFaxJob(int JobID, uint Action, string Reason, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ControlFaxJob", new object[] {
                        JobID,
                        Action,
                        Reason}, callback, asyncState);
        }
        
        public void EndControlFaxJob(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ControlFaxJobAsync(int JobID, uint Action, string Reason) {
            this.ControlFaxJobAsync(JobID, Action, Reason, null);
        }
        
        public void ControlFaxJobAsync(int JobID, uint Action, string Reason, object userState) {
            if ((this.ControlFaxJobOperationCompleted == null)) {
                this.ControlFaxJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnControlFaxJobOperationCompleted);
            }
            this.InvokeAsync("ControlFaxJob", new object[] {
                        JobID,
                        Action,
                        Reason}, this.ControlFaxJobOperationCompleted, userState);
        }
        
        private void OnControlFaxJobOperationCompleted(object arg) {
            if ((this.ControlFaxJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ControlFaxJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getFaxJournal", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TFaxJournalEnum getFaxJournal(System.DateTime LimitDate, int LimitCount) {
            object[] results = this.Invoke("getFaxJournal", new object[] {
                        LimitDate,
                        LimitCount});
            return ((TFaxJournalEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetFaxJournal(System.DateTime LimitDate, int LimitCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFaxJournal", new object[] {
                        LimitDate,
                        LimitCount}, callback, asyncState);
        }
        
        public TFaxJournalEnum EndgetFaxJournal(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFaxJournalEnum)(results[0]));
        }
        
        public void getFaxJournalAsync(System.DateTime LimitDate, int LimitCount) {
            this.getFaxJournalAsync(LimitDate, LimitCount, null);
        }
        
        public void getFaxJournalAsync(System.DateTime LimitDate, int LimitCount, object userState) {
            if ((this.getFaxJournalOperationCompleted == null)) {
                this.getFaxJournalOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFaxJournalOperationCompleted);
            }
            this.InvokeAsync("getFaxJournal", new object[] {
                        LimitDate,
                        LimitCount}, this.getFaxJournalOperationCompleted, userState);
        }
        
        private void OngetFaxJournalOperationCompleted(object arg) {
            if ((this.getFaxJournalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFaxJournalCompleted(this, new getFaxJournalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addFaxJournalEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void addFaxJournalEntry(TFaxJournalEntry tEntry) {
            this.Invoke("addFaxJournalEntry", new object[] {
                        tEntry});
        }
        
        public System.IAsyncResult BeginaddFaxJournalEntry(TFaxJournalEntry tEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addFaxJournalEntry", new object[] {
                        tEntry}, callback, asyncState);
        }
        
        public void EndaddFaxJournalEntry(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void addFaxJournalEntryAsync(TFaxJournalEntry tEntry) {
            this.addFaxJournalEntryAsync(tEntry, null);
        }
        
        public void addFaxJournalEntryAsync(TFaxJournalEntry tEntry, object userState) {
            if ((this.addFaxJournalEntryOperationCompleted == null)) {
                this.addFaxJournalEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddFaxJournalEntryOperationCompleted);
            }
            this.InvokeAsync("addFaxJournalEntry", new object[] {
                        tEntry}, this.addFaxJournalEntryOperationCompleted, userState);
        }
        
        private void OnaddFaxJournalEntryOperationCompleted(object arg) {
            if ((this.addFaxJournalEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addFaxJournalEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/deleteFaxJournalUpToDate", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int deleteFaxJournalUpToDate(System.DateTime LimitDateUTC) {
            object[] results = this.Invoke("deleteFaxJournalUpToDate", new object[] {
                        LimitDateUTC});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BegindeleteFaxJournalUpToDate(System.DateTime LimitDateUTC, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteFaxJournalUpToDate", new object[] {
                        LimitDateUTC}, callback, asyncState);
        }
        
        public int EnddeleteFaxJournalUpToDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void deleteFaxJournalUpToDateAsync(System.DateTime LimitDateUTC) {
            this.deleteFaxJournalUpToDateAsync(LimitDateUTC, null);
        }
        
        public void deleteFaxJournalUpToDateAsync(System.DateTime LimitDateUTC, object userState) {
            if ((this.deleteFaxJournalUpToDateOperationCompleted == null)) {
                this.deleteFaxJournalUpToDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteFaxJournalUpToDateOperationCompleted);
            }
            this.InvokeAsync("deleteFaxJournalUpToDate", new object[] {
                        LimitDateUTC}, this.deleteFaxJournalUpToDateOperationCompleted, userState);
        }
        
        private void OndeleteFaxJournalUpToDateOperationCompleted(object arg) {
            if ((this.deleteFaxJournalUpToDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteFaxJournalUpToDateCompleted(this, new deleteFaxJournalUpToDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/deleteOldestFaxJournalEntries", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int deleteOldestFaxJournalEntries(int Count) {
            object[] results = this.Invoke("deleteOldestFaxJournalEntries", new object[] {
                        Count});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BegindeleteOldestFaxJournalEntries(int Count, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteOldestFaxJournalEntries", new object[] {
                        Count}, callback, asyncState);
        }
        
        public int EnddeleteOldestFaxJournalEntries(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void deleteOldestFaxJournalEntriesAsync(int Count) {
            this.deleteOldestFaxJournalEntriesAsync(Count, null);
        }
        
        public void deleteOldestFaxJournalEntriesAsync(int Count, object userState) {
            if ((this.deleteOldestFaxJournalEntriesOperationCompleted == null)) {
                this.deleteOldestFaxJournalEntriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteOldestFaxJournalEntriesOperationCompleted);
            }
            this.InvokeAsync("deleteOldestFaxJournalEntries", new object[] {
                        Count}, this.deleteOldestFaxJournalEntriesOperationCompleted, userState);
        }
        
        private void OndeleteOldestFaxJournalEntriesOperationCompleted(object arg) {
            if ((this.deleteOldestFaxJournalEntriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteOldestFaxJournalEntriesCompleted(this, new deleteOldestFaxJournalEntriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetCurrentUserID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetCurrentUserID() {
            object[] results = this.Invoke("GetCurrentUserID", new object[0]);
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCurrentUserID(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentUserID", new object[0], callback, asyncState);
        }
        
        public int EndGetCurrentUserID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetCurrentUserName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetCurrentUserName(out string UserName) {
            object[] results = this.Invoke("GetCurrentUserName", new object[0]);
            UserName = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCurrentUserName(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentUserName", new object[0], callback, asyncState);
        }
        
        public int EndGetCurrentUserName(System.IAsyncResult asyncResult, out string UserName) {
            object[] results = this.EndInvoke(asyncResult);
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/HasRole", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HasRole(BuildInRoles role) {
            object[] results = this.Invoke("HasRole", new object[] {
                        role});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginHasRole(BuildInRoles role, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HasRole", new object[] {
                        role}, callback, asyncState);
        }
        
        public bool EndHasRole(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPossibleIpPbxUserNames", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetPossibleIpPbxUserNames() {
            object[] results = this.Invoke("GetPossibleIpPbxUserNames", new object[0]);
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetPossibleIpPbxUserNames(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPossibleIpPbxUserNames", new object[0], callback, asyncState);
        }
        
        public string[] EndGetPossibleIpPbxUserNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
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
