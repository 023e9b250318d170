namespace TorveRia.WSPublicNumber {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXPublicNumberSoap", Namespace="http://www.pbxvendor.example")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public class ALTALIXPublicNumber : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderByListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback reloadEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback getValueListsOperationCompleted;
        
        private System.Threading.SendOrPostCallback addPublicNumberEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback deletePublicNumberEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumByInternalNumberIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumByNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumByNumberListOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ALTALIXPublicNumber() {
            this.Url = global::TorveRia.Properties.Settings.Default.TorveRia_WSPublicNumber_ALTALIXPublicNumber;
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
        
        public event addPublicNumberEntryCompletedEventHandler addPublicNumberEntryCompleted;
        
        public event deletePublicNumberEntryCompletedEventHandler deletePublicNumberEntryCompleted;
        
        public event getEnumByIDCompletedEventHandler getEnumByIDCompleted;
        
        public event getEnumByInternalNumberIDCompletedEventHandler getEnumByInternalNumberIDCompleted;
        
        public event getEnumByNumberCompletedEventHandler getEnumByNumberCompleted;
        
        public event getEnumByNumberListCompletedEventHandler getEnumByNumberListCompleted;
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/checkSecurity", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getOrderByList", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/Clear", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/updateEntry", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateEntry(ref TPublicNumberEntry entry, bool validateAndSave) {
            object[] results = this.Invoke("updateEntry", new object[] {
                        entry,
                        validateAndSave});
            entry = ((TPublicNumberEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateEntry(TPublicNumberEntry entry, bool validateAndSave, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateEntry", new object[] {
                        entry,
                        validateAndSave}, callback, asyncState);
        }
        
        public void EndupdateEntry(System.IAsyncResult asyncResult, out TPublicNumberEntry entry) {
            object[] results = this.EndInvoke(asyncResult);
            entry = ((TPublicNumberEntry)(results[0]));
        }
        
        public void updateEntryAsync(TPublicNumberEntry entry, bool validateAndSave) {
            this.updateEntryAsync(entry, validateAndSave, null);
        }
        
        public void updateEntryAsync(TPublicNumberEntry entry, bool validateAndSave, object userState) {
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/updateEnum", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateEnum(ref TPublicNumberEnum tEnum) {
            object[] results = this.Invoke("updateEnum", new object[] {
                        tEnum});
            tEnum = ((TPublicNumberEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateEnum(TPublicNumberEnum tEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        public void EndupdateEnum(System.IAsyncResult asyncResult, out TPublicNumberEnum tEnum) {
            object[] results = this.EndInvoke(asyncResult);
            tEnum = ((TPublicNumberEnum)(results[0]));
        }
        
        public void updateEnumAsync(TPublicNumberEnum tEnum) {
            this.updateEnumAsync(tEnum, null);
        }
        
        public void updateEnumAsync(TPublicNumberEnum tEnum, object userState) {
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/reloadEnum", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPublicNumberEnum reloadEnum(ref TPublicNumberEnum tEnum) {
            object[] results = this.Invoke("reloadEnum", new object[] {
                        tEnum});
            tEnum = ((TPublicNumberEnum)(results[1]));
            return ((TPublicNumberEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginreloadEnum(TPublicNumberEnum tEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("reloadEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        public TPublicNumberEnum EndreloadEnum(System.IAsyncResult asyncResult, out TPublicNumberEnum tEnum) {
            object[] results = this.EndInvoke(asyncResult);
            tEnum = ((TPublicNumberEnum)(results[1]));
            return ((TPublicNumberEnum)(results[0]));
        }
        
        public void reloadEnumAsync(TPublicNumberEnum tEnum) {
            this.reloadEnumAsync(tEnum, null);
        }
        
        public void reloadEnumAsync(TPublicNumberEnum tEnum, object userState) {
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getValueLists", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/addPublicNumberEntry", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void addPublicNumberEntry(ref TPublicNumberEntry tEntry) {
            object[] results = this.Invoke("addPublicNumberEntry", new object[] {
                        tEntry});
            tEntry = ((TPublicNumberEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginaddPublicNumberEntry(TPublicNumberEntry tEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addPublicNumberEntry", new object[] {
                        tEntry}, callback, asyncState);
        }
        
        public void EndaddPublicNumberEntry(System.IAsyncResult asyncResult, out TPublicNumberEntry tEntry) {
            object[] results = this.EndInvoke(asyncResult);
            tEntry = ((TPublicNumberEntry)(results[0]));
        }
        
        public void addPublicNumberEntryAsync(TPublicNumberEntry tEntry) {
            this.addPublicNumberEntryAsync(tEntry, null);
        }
        
        public void addPublicNumberEntryAsync(TPublicNumberEntry tEntry, object userState) {
            if ((this.addPublicNumberEntryOperationCompleted == null)) {
                this.addPublicNumberEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddPublicNumberEntryOperationCompleted);
            }
            this.InvokeAsync("addPublicNumberEntry", new object[] {
                        tEntry}, this.addPublicNumberEntryOperationCompleted, userState);
        }
        
        private void OnaddPublicNumberEntryOperationCompleted(object arg) {
            if ((this.addPublicNumberEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addPublicNumberEntryCompleted(this, new addPublicNumberEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/deletePublicNumberEntry", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void deletePublicNumberEntry(int PublicNumberID) {
            this.Invoke("deletePublicNumberEntry", new object[] {
                        PublicNumberID});
        }
        
        public System.IAsyncResult BegindeletePublicNumberEntry(int PublicNumberID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deletePublicNumberEntry", new object[] {
                        PublicNumberID}, callback, asyncState);
        }
        
        public void EnddeletePublicNumberEntry(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void deletePublicNumberEntryAsync(int PublicNumberID) {
            this.deletePublicNumberEntryAsync(PublicNumberID, null);
        }
        
        public void deletePublicNumberEntryAsync(int PublicNumberID, object userState) {
            if ((this.deletePublicNumberEntryOperationCompleted == null)) {
                this.deletePublicNumberEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeletePublicNumberEntryOperationCompleted);
            }
            this.InvokeAsync("deletePublicNumberEntry", new object[] {
                        PublicNumberID}, this.deletePublicNumberEntryOperationCompleted, userState);
        }
        
        private void OndeletePublicNumberEntryOperationCompleted(object arg) {
            if ((this.deletePublicNumberEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deletePublicNumberEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getEnumByID", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPublicNumberEnum getEnumByID(int PublicNumberID) {
            object[] results = this.Invoke("getEnumByID", new object[] {
                        PublicNumberID});
            return ((TPublicNumberEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetEnumByID(int PublicNumberID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumByID", new object[] {
                        PublicNumberID}, callback, asyncState);
        }
        
        public TPublicNumberEnum EndgetEnumByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPublicNumberEnum)(results[0]));
        }
        
        public void getEnumByIDAsync(int PublicNumberID) {
            this.getEnumByIDAsync(PublicNumberID, null);
        }
        
        public void getEnumByIDAsync(int PublicNumberID, object userState) {
            if ((this.getEnumByIDOperationCompleted == null)) {
                this.getEnumByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByIDOperationCompleted);
            }
            this.InvokeAsync("getEnumByID", new object[] {
                        PublicNumberID}, this.getEnumByIDOperationCompleted, userState);
        }
        
        private void OngetEnumByIDOperationCompleted(object arg) {
            if ((this.getEnumByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByIDCompleted(this, new getEnumByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getEnumByInternalNumberID", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPublicNumberEnum getEnumByInternalNumberID(int InternalNumberID) {
            object[] results = this.Invoke("getEnumByInternalNumberID", new object[] {
                        InternalNumberID});
            return ((TPublicNumberEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetEnumByInternalNumberID(int InternalNumberID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumByInternalNumberID", new object[] {
                        InternalNumberID}, callback, asyncState);
        }
        
        public TPublicNumberEnum EndgetEnumByInternalNumberID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPublicNumberEnum)(results[0]));
        }
        
        public void getEnumByInternalNumberIDAsync(int InternalNumberID) {
            this.getEnumByInternalNumberIDAsync(InternalNumberID, null);
        }
        
        public void getEnumByInternalNumberIDAsync(int InternalNumberID, object userState) {
            if ((this.getEnumByInternalNumberIDOperationCompleted == null)) {
                this.getEnumByInternalNumberIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByInternalNumberIDOperationCompleted);
            }
            this.InvokeAsync("getEnumByInternalNumberID", new object[] {
                        InternalNumberID}, this.getEnumByInternalNumberIDOperationCompleted, userState);
        }
        
        private void OngetEnumByInternalNumberIDOperationCompleted(object arg) {
            if ((this.getEnumByInternalNumberIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByInternalNumberIDCompleted(this, new getEnumByInternalNumberIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getEnumByNumber", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPublicNumberEnum getEnumByNumber(string Number, TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumByNumber", new object[] {
                        Number,
                        orderByList});
            return ((TPublicNumberEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetEnumByNumber(string Number, TOrderBy[] orderByList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumByNumber", new object[] {
                        Number,
                        orderByList}, callback, asyncState);
        }
        
        public TPublicNumberEnum EndgetEnumByNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPublicNumberEnum)(results[0]));
        }
        
        public void getEnumByNumberAsync(string Number, TOrderBy[] orderByList) {
            this.getEnumByNumberAsync(Number, orderByList, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getEnumByNumberList", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPublicNumberEnum getEnumByNumberList(string[] Numbers) {
            object[] results = this.Invoke("getEnumByNumberList", new object[] {
                        Numbers});
            return ((TPublicNumberEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetEnumByNumberList(string[] Numbers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumByNumberList", new object[] {
                        Numbers}, callback, asyncState);
        }
        
        public TPublicNumberEnum EndgetEnumByNumberList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPublicNumberEnum)(results[0]));
        }
        
        public void getEnumByNumberListAsync(string[] Numbers) {
            this.getEnumByNumberListAsync(Numbers, null);
        }
        
        public void getEnumByNumberListAsync(string[] Numbers, object userState) {
            if ((this.getEnumByNumberListOperationCompleted == null)) {
                this.getEnumByNumberListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByNumberListOperationCompleted);
            }
            this.InvokeAsync("getEnumByNumberList", new object[] {
                        Numbers}, this.getEnumByNumberListOperationCompleted, userState);
        }
        
        private void OngetEnumByNumberListOperationCompleted(object arg) {
            if ((this.getEnumByNumberListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByNumberListCompleted(this, new getEnumByNumberListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
