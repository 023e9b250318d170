#pragma warning disable 1591

namespace TorveRia.WSInternalNumber {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlInclude(typeof(TEnum))]
    [System.Web.Services.WebServiceBindingAttribute(Name="LansaNixSoap", Namespace="http://www.oblero.de")]
    public class LansaNix : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderByListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback reloadEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback getValueListsOperationCompleted;
        
        private System.Threading.SendOrPostCallback addInternalNumberEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteInternalNumberEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumByNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumByGroupIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetValidPortBundlesForPublicNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckInternalNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNextInternalNumberOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public LansaNix() {
            this.Url = "http://localhost:18665/ConfigDataStore/WS1_1/LansaNix.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public IpPbxSoapHeader IpPbxSoapHeaderValue {
            get {
                return this.ipPbxSoapHeaderValueField;
            }
            set {
                this.ipPbxSoapHeaderValueField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        public event getValueListsCompletedEventHandler getValueListsCompleted;
        
        /// <remarks/>
        public event addInternalNumberEntryCompletedEventHandler addInternalNumberEntryCompleted;
        
        /// <remarks/>
        public event deleteInternalNumberEntryCompletedEventHandler deleteInternalNumberEntryCompleted;
        
        /// <remarks/>
        public event getEnumByIDCompletedEventHandler getEnumByIDCompleted;
        
        /// <remarks/>
        public event getEnumByNumberCompletedEventHandler getEnumByNumberCompleted;
        
        /// <remarks/>
        public event getEnumCompletedEventHandler getEnumCompleted;
        
        /// <remarks/>
        public event getEnumByUserIDCompletedEventHandler getEnumByUserIDCompleted;
        
        /// <remarks/>
        public event getEnumByGroupIDCompletedEventHandler getEnumByGroupIDCompleted;
        
        /// <remarks/>
        public event GetValidPortBundlesForPublicNumberCompletedEventHandler GetValidPortBundlesForPublicNumberCompleted;
        
        /// <remarks/>
        public event CheckInternalNumberCompletedEventHandler CheckInternalNumberCompleted;
        
        /// <remarks/>
        public event GetNextInternalNumberCompletedEventHandler GetNextInternalNumberCompleted;
        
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getOrderByList", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        public void updateEntry(ref TInternalNumberEntry entry, bool validateAndSave) {
            object[] results = this.Invoke("updateEntry", new object[] {
                        entry,
                        validateAndSave});
            entry = ((TInternalNumberEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupdateEntry(TInternalNumberEntry entry, bool validateAndSave, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateEntry", new object[] {
                        entry,
                        validateAndSave}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndupdateEntry(System.IAsyncResult asyncResult, out TInternalNumberEntry entry) {
            object[] results = this.EndInvoke(asyncResult);
            entry = ((TInternalNumberEntry)(results[0]));
        }
        
        /// <remarks/>
        public void updateEntryAsync(TInternalNumberEntry entry, bool validateAndSave) {
            this.updateEntryAsync(entry, validateAndSave, null);
        }
        
        /// <remarks/>
        public void updateEntryAsync(TInternalNumberEntry entry, bool validateAndSave, object userState) {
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
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/updateEnum", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateEnum(ref TInternalNumberEnum tEnum) {
            object[] results = this.Invoke("updateEnum", new object[] {
                        tEnum});
            tEnum = ((TInternalNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupdateEnum(TInternalNumberEnum tEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndupdateEnum(System.IAsyncResult asyncResult, out TInternalNumberEnum tEnum) {
            object[] results = this.EndInvoke(asyncResult);
            tEnum = ((TInternalNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public void updateEnumAsync(TInternalNumberEnum tEnum) {
            this.updateEnumAsync(tEnum, null);
        }
        
        /// <remarks/>
        public void updateEnumAsync(TInternalNumberEnum tEnum, object userState) {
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
        public TInternalNumberEnum reloadEnum(ref TInternalNumberEnum tEnum) {
            object[] results = this.Invoke("reloadEnum", new object[] {
                        tEnum});
            tEnum = ((TInternalNumberEnum)(results[1]));
            return ((TInternalNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreloadEnum(TInternalNumberEnum tEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("reloadEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        /// <remarks/>
        public TInternalNumberEnum EndreloadEnum(System.IAsyncResult asyncResult, out TInternalNumberEnum tEnum) {
            object[] results = this.EndInvoke(asyncResult);
            tEnum = ((TInternalNumberEnum)(results[1]));
            return ((TInternalNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public void reloadEnumAsync(TInternalNumberEnum tEnum) {
            this.reloadEnumAsync(tEnum, null);
        }
        
        /// <remarks/>
        public void reloadEnumAsync(TInternalNumberEnum tEnum, object userState) {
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addInternalNumberEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void addInternalNumberEntry(ref TInternalNumberEntry tEntry) {
            object[] results = this.Invoke("addInternalNumberEntry", new object[] {
                        tEntry});
            tEntry = ((TInternalNumberEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddInternalNumberEntry(TInternalNumberEntry tEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addInternalNumberEntry", new object[] {
                        tEntry}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndaddInternalNumberEntry(System.IAsyncResult asyncResult, out TInternalNumberEntry tEntry) {
            object[] results = this.EndInvoke(asyncResult);
            tEntry = ((TInternalNumberEntry)(results[0]));
        }
        
        /// <remarks/>
        public void addInternalNumberEntryAsync(TInternalNumberEntry tEntry) {
            this.addInternalNumberEntryAsync(tEntry, null);
        }
        
        /// <remarks/>
        public void addInternalNumberEntryAsync(TInternalNumberEntry tEntry, object userState) {
            if ((this.addInternalNumberEntryOperationCompleted == null)) {
                this.addInternalNumberEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddInternalNumberEntryOperationCompleted);
            }
            this.InvokeAsync("addInternalNumberEntry", new object[] {
                        tEntry}, this.addInternalNumberEntryOperationCompleted, userState);
        }
        
        private void OnaddInternalNumberEntryOperationCompleted(object arg) {
            if ((this.addInternalNumberEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addInternalNumberEntryCompleted(this, new addInternalNumberEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/deleteInternalNumberEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void deleteInternalNumberEntry(int InternalNumberID) {
            this.Invoke("deleteInternalNumberEntry", new object[] {
                        InternalNumberID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteInternalNumberEntry(int InternalNumberID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteInternalNumberEntry", new object[] {
                        InternalNumberID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeleteInternalNumberEntry(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void deleteInternalNumberEntryAsync(int InternalNumberID) {
            this.deleteInternalNumberEntryAsync(InternalNumberID, null);
        }
        
        /// <remarks/>
        public void deleteInternalNumberEntryAsync(int InternalNumberID, object userState) {
            if ((this.deleteInternalNumberEntryOperationCompleted == null)) {
                this.deleteInternalNumberEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteInternalNumberEntryOperationCompleted);
            }
            this.InvokeAsync("deleteInternalNumberEntry", new object[] {
                        InternalNumberID}, this.deleteInternalNumberEntryOperationCompleted, userState);
        }
        
        private void OndeleteInternalNumberEntryOperationCompleted(object arg) {
            if ((this.deleteInternalNumberEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteInternalNumberEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TInternalNumberEnum getEnumByID(int InternalNumberID) {
            object[] results = this.Invoke("getEnumByID", new object[] {
                        InternalNumberID});
            return ((TInternalNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumByID(int InternalNumberID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumByID", new object[] {
                        InternalNumberID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TInternalNumberEnum EndgetEnumByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TInternalNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByIDAsync(int InternalNumberID) {
            this.getEnumByIDAsync(InternalNumberID, null);
        }
        
        /// <remarks/>
        public void getEnumByIDAsync(int InternalNumberID, object userState) {
            if ((this.getEnumByIDOperationCompleted == null)) {
                this.getEnumByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByIDOperationCompleted);
            }
            this.InvokeAsync("getEnumByID", new object[] {
                        InternalNumberID}, this.getEnumByIDOperationCompleted, userState);
        }
        
        private void OngetEnumByIDOperationCompleted(object arg) {
            if ((this.getEnumByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByIDCompleted(this, new getEnumByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByNumber", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TInternalNumberEnum getEnumByNumber(string Number, TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumByNumber", new object[] {
                        Number,
                        orderByList});
            return ((TInternalNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumByNumber(string Number, TOrderBy[] orderByList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumByNumber", new object[] {
                        Number,
                        orderByList}, callback, asyncState);
        }
        
        /// <remarks/>
        public TInternalNumberEnum EndgetEnumByNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TInternalNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByNumberAsync(string Number, TOrderBy[] orderByList) {
            this.getEnumByNumberAsync(Number, orderByList, null);
        }
        
        /// <remarks/>
        public void getEnumByNumberAsync(string Number, TOrderBy[] orderByList, object userState) {
            if ((this.getEnumByNumberOperationCompleted == null)) {
                this.getEnumByNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByNumberOperationCompleted);
            }
            this.InvokeAsync("getEnumByNumber", new object[] {
                        Number,
                        orderByList}, this.getEnumByNumberOperationCompleted, userState);
        }
        
        private void OngetEnumByNumberOperationCompleted(object arg) {
            if ((this.getEnumByNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByNumberCompleted(this, new getEnumByNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnum", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TInternalNumberEnum getEnum(TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnum", new object[] {
                        orderByList});
            return ((TInternalNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnum(TOrderBy[] orderByList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnum", new object[] {
                        orderByList}, callback, asyncState);
        }
        
        /// <remarks/>
        public TInternalNumberEnum EndgetEnum(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TInternalNumberEnum)(results[0]));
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
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByUserID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TInternalNumberEnum getEnumByUserID(int UserID, TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumByUserID", new object[] {
                        UserID,
                        orderByList});
            return ((TInternalNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumByUserID(int UserID, TOrderBy[] orderByList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumByUserID", new object[] {
                        UserID,
                        orderByList}, callback, asyncState);
        }
        
        /// <remarks/>
        public TInternalNumberEnum EndgetEnumByUserID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TInternalNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByUserIDAsync(int UserID, TOrderBy[] orderByList) {
            this.getEnumByUserIDAsync(UserID, orderByList, null);
        }
        
        /// <remarks/>
        public void getEnumByUserIDAsync(int UserID, TOrderBy[] orderByList, object userState) {
            if ((this.getEnumByUserIDOperationCompleted == null)) {
                this.getEnumByUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByUserIDOperationCompleted);
            }
            this.InvokeAsync("getEnumByUserID", new object[] {
                        UserID,
                        orderByList}, this.getEnumByUserIDOperationCompleted, userState);
        }
        
        private void OngetEnumByUserIDOperationCompleted(object arg) {
            if ((this.getEnumByUserIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByUserIDCompleted(this, new getEnumByUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByGroupID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TInternalNumberEnum getEnumByGroupID(int GroupID, TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumByGroupID", new object[] {
                        GroupID,
                        orderByList});
            return ((TInternalNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetEnumByGroupID(int GroupID, TOrderBy[] orderByList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumByGroupID", new object[] {
                        GroupID,
                        orderByList}, callback, asyncState);
        }
        
        /// <remarks/>
        public TInternalNumberEnum EndgetEnumByGroupID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TInternalNumberEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByGroupIDAsync(int GroupID, TOrderBy[] orderByList) {
            this.getEnumByGroupIDAsync(GroupID, orderByList, null);
        }
        
        /// <remarks/>
        public void getEnumByGroupIDAsync(int GroupID, TOrderBy[] orderByList, object userState) {
            if ((this.getEnumByGroupIDOperationCompleted == null)) {
                this.getEnumByGroupIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByGroupIDOperationCompleted);
            }
            this.InvokeAsync("getEnumByGroupID", new object[] {
                        GroupID,
                        orderByList}, this.getEnumByGroupIDOperationCompleted, userState);
        }
        
        private void OngetEnumByGroupIDOperationCompleted(object arg) {
            if ((this.getEnumByGroupIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByGroupIDCompleted(this, new getEnumByGroupIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetValidPortBundlesForPublicNumber", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TValidPortBundleEnum GetValidPortBundlesForPublicNumber(string number) {
            object[] results = this.Invoke("GetValidPortBundlesForPublicNumber", new object[] {
                        number});
            return ((TValidPortBundleEnum)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetValidPortBundlesForPublicNumber(string number, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetValidPortBundlesForPublicNumber", new object[] {
                        number}, callback, asyncState);
        }
        
        /// <remarks/>
        public TValidPortBundleEnum EndGetValidPortBundlesForPublicNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TValidPortBundleEnum)(results[0]));
        }
        
        /// <remarks/>
        public void GetValidPortBundlesForPublicNumberAsync(string number) {
            this.GetValidPortBundlesForPublicNumberAsync(number, null);
        }
        
        /// <remarks/>
        public void GetValidPortBundlesForPublicNumberAsync(string number, object userState) {
            if ((this.GetValidPortBundlesForPublicNumberOperationCompleted == null)) {
                this.GetValidPortBundlesForPublicNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetValidPortBundlesForPublicNumberOperationCompleted);
            }
            this.InvokeAsync("GetValidPortBundlesForPublicNumber", new object[] {
                        number}, this.GetValidPortBundlesForPublicNumberOperationCompleted, userState);
        }
        
        private void OnGetValidPortBundlesForPublicNumberOperationCompleted(object arg) {
            if ((this.GetValidPortBundlesForPublicNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetValidPortBundlesForPublicNumberCompleted(this, new GetValidPortBundlesForPublicNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/CheckInternalNumber", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckInternalNumber(string InternalNumber) {
            object[] results = this.Invoke("CheckInternalNumber", new object[] {
                        InternalNumber});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckInternalNumber(string InternalNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckInternalNumber", new object[] {
                        InternalNumber}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndCheckInternalNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckInternalNumberAsync(string InternalNumber) {
            this.CheckInternalNumberAsync(InternalNumber, null);
        }
        
        /// <remarks/>
        public void CheckInternalNumberAsync(string InternalNumber, object userState) {
            if ((this.CheckInternalNumberOperationCompleted == null)) {
                this.CheckInternalNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInternalNumberOperationCompleted);
            }
            this.InvokeAsync("CheckInternalNumber", new object[] {
                        InternalNumber}, this.CheckInternalNumberOperationCompleted, userState);
        }
        
        private void OnCheckInternalNumberOperationCompleted(object arg) {
            if ((this.CheckInternalNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckInternalNumberCompleted(this, new CheckInternalNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetNextInternalNumber", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetNextInternalNumber(string InternalNumber) {
            object[] results = this.Invoke("GetNextInternalNumber", new object[] {
                        InternalNumber});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetNextInternalNumber(string InternalNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNextInternalNumber", new object[] {
                        InternalNumber}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetNextInternalNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetNextInternalNumberAsync(string InternalNumber) {
            this.GetNextInternalNumberAsync(InternalNumber, null);
        }
        
        /// <remarks/>
        public void GetNextInternalNumberAsync(string InternalNumber, object userState) {
            if ((this.GetNextInternalNumberOperationCompleted == null)) {
                this.GetNextInternalNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNextInternalNumberOperationCompleted);
            }
            this.InvokeAsync("GetNextInternalNumber", new object[] {
                        InternalNumber}, this.GetNextInternalNumberOperationCompleted, userState);
        }
        
        private void OnGetNextInternalNumberOperationCompleted(object arg) {
            if ((this.GetNextInternalNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNextInternalNumberCompleted(this, new GetNextInternalNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
