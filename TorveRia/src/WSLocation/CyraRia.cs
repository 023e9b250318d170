namespace TorveRia.WSLocation {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CyraRiaSoap", Namespace="http://www.pbxvendor.example")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public class CyraRia : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderByListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback reloadEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback getValueListsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAsDefaultLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllSystemTimezonesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumByDefaultLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback addLocationByIDOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public CyraRia() {
            this.Url = global::TorveRia.Properties.Settings.Default.TorveRia_WSLocation_CyraRia;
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
        
        public event setAsDefaultLocationCompletedEventHandler setAsDefaultLocationCompleted;
        
        public event GetAllSystemTimezonesCompletedEventHandler GetAllSystemTimezonesCompleted;
        
        public event getEnumByIDCompletedEventHandler getEnumByIDCompleted;
        
        public event getEnumByDefaultLocationCompletedEventHandler getEnumByDefaultLocationCompleted;
        
        public event getEnumByNameCompletedEventHandler getEnumByNameCompleted;
        
        public event getEnumAllCompletedEventHandler getEnumAllCompleted;
        
        public event addLocationByIDCompletedEventHandler addLocationByIDCompleted;
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getOrderByList", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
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
        public void updateEntry(ref TLocationEntry entry, bool validateAndSave) {
            object[] results = this.Invoke("updateEntry", new object[] {
                        entry,
                        validateAndSave});
            entry = ((TLocationEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateEntry(TLocationEntry entry, bool validateAndSave, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateEntry", new object[] {
                        entry,
                        validateAndSave}, callback, asyncState);
        }
        
        public void EndupdateEntry(System.IAsyncResult asyncResult, out TLocationEntry entry) {
            object[] results = this.EndInvoke(asyncResult);
            entry = ((TLocationEntry)(results[0]));
        }
        
        public void updateEntryAsync(TLocationEntry entry, bool validateAndSave) {
            this.updateEntryAsync(entry, validateAndSave, null);
        }
        
        public void updateEntryAsync(TLocationEntry entry, bool validateAndSave, object userState) {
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/updateEnum", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void updateEnum(ref TLocationEnum tEnum) {
            object[] results = this.Invoke("updateEnum", new object[] {
                        tEnum});
            tEnum = ((TLocationEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateEnum(TLocationEnum tEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        public void EndupdateEnum(System.IAsyncResult asyncResult, out TLocationEnum tEnum) {
            object[] results = this.EndInvoke(asyncResult);
            tEnum = ((TLocationEnum)(results[0]));
        }
        
        public void updateEnumAsync(TLocationEnum tEnum) {
            this.updateEnumAsync(tEnum, null);
        }
        
        public void updateEnumAsync(TLocationEnum tEnum, object userState) {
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/reloadEnum", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TLocationEnum reloadEnum(ref TLocationEnum tEnum) {
            object[] results = this.Invoke("reloadEnum", new object[] {
                        tEnum});
            tEnum = ((TLocationEnum)(results[1]));
            return ((TLocationEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginreloadEnum(TLocationEnum tEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("reloadEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        public TLocationEnum EndreloadEnum(System.IAsyncResult asyncResult, out TLocationEnum tEnum) {
            object[] results = this.EndInvoke(asyncResult);
            tEnum = ((TLocationEnum)(results[1]));
            return ((TLocationEnum)(results[0]));
        }
        
        public void reloadEnumAsync(TLocationEnum tEnum) {
            this.reloadEnumAsync(tEnum, null);
        }
        
        public void reloadEnumAsync(TLocationEnum tEnum, object userState) {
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getValueLists", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/setAsDefaultLocation", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setAsDefaultLocation(TLocationEntry entry) {
            this.Invoke("setAsDefaultLocation", new object[] {
                        entry});
        }
        
        public System.IAsyncResult BeginsetAsDefaultLocation(TLocationEntry entry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAsDefaultLocation", new object[] {
                        entry}, callback, asyncState);
        }
        
        public void EndsetAsDefaultLocation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setAsDefaultLocationAsync(TLocationEntry entry) {
            this.setAsDefaultLocationAsync(entry, null);
        }
        
        public void setAsDefaultLocationAsync(TLocationEntry entry, object userState) {
            if ((this.setAsDefaultLocationOperationCompleted == null)) {
                this.setAsDefaultLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAsDefaultLocationOperationCompleted);
            }
            this.InvokeAsync("setAsDefaultLocation", new object[] {
                        entry}, this.setAsDefaultLocationOperationCompleted, userState);
        }
        
        private void OnsetAsDefaultLocationOperationCompleted(object arg) {
            if ((this.setAsDefaultLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAsDefaultLocationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetAllSystemTimezones", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TTimeZoneInformation[] GetAllSystemTimezones() {
            object[] results = this.Invoke("GetAllSystemTimezones", new object[0]);
            return ((TTimeZoneInformation[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllSystemTimezones(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllSystemTimezones", new object[0], callback, asyncState);
        }
        
        public TTimeZoneInformation[] EndGetAllSystemTimezones(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TTimeZoneInformation[])(results[0]));
        }
        
        public void GetAllSystemTimezonesAsync() {
            this.GetAllSystemTimezonesAsync(null);
        }
        
        public void GetAllSystemTimezonesAsync(object userState) {
            if ((this.GetAllSystemTimezonesOperationCompleted == null)) {
                this.GetAllSystemTimezonesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllSystemTimezonesOperationCompleted);
            }
            this.InvokeAsync("GetAllSystemTimezones", new object[0], this.GetAllSystemTimezonesOperationCompleted, userState);
        }
        
        private void OnGetAllSystemTimezonesOperationCompleted(object arg) {
            if ((this.GetAllSystemTimezonesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllSystemTimezonesCompleted(this, new GetAllSystemTimezonesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getEnumByID", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TLocationEnum getEnumByID(int LocationID) {
            object[] results = this.Invoke("getEnumByID", new object[] {
                        LocationID});
            return ((TLocationEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetEnumByID(int LocationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumByID", new object[] {
                        LocationID}, callback, asyncState);
        }
        
        public TLocationEnum EndgetEnumByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TLocationEnum)(results[0]));
        }
        
        public void getEnumByIDAsync(int LocationID) {
            this.getEnumByIDAsync(LocationID, null);
        }
        
        public void getEnumByIDAsync(int LocationID, object userState) {
            if ((this.getEnumByIDOperationCompleted == null)) {
                this.getEnumByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByIDOperationCompleted);
            }
            this.InvokeAsync("getEnumByID", new object[] {
                        LocationID}, this.getEnumByIDOperationCompleted, userState);
        }
        
        private void OngetEnumByIDOperationCompleted(object arg) {
            if ((this.getEnumByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByIDCompleted(this, new getEnumByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getEnumByDefaultLocation", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TLocationEnum getEnumByDefaultLocation() {
            object[] results = this.Invoke("getEnumByDefaultLocation", new object[0]);
            return ((TLocationEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetEnumByDefaultLocation(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumByDefaultLocation", new object[0], callback, asyncState);
        }
        
        public TLocationEnum EndgetEnumByDefaultLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TLocationEnum)(results[0]));
        }
        
        public void getEnumByDefaultLocationAsync() {
            this.getEnumByDefaultLocationAsync(null);
        }
        
        public void getEnumByDefaultLocationAsync(object userState) {
            if ((this.getEnumByDefaultLocationOperationCompleted == null)) {
                this.getEnumByDefaultLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByDefaultLocationOperationCompleted);
            }
            this.InvokeAsync("getEnumByDefaultLocation", new object[0], this.getEnumByDefaultLocationOperationCompleted, userState);
        }
        
        private void OngetEnumByDefaultLocationOperationCompleted(object arg) {
            if ((this.getEnumByDefaultLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByDefaultLocationCompleted(this, new getEnumByDefaultLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getEnumByName", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TLocationEnum getEnumByName(string Name, TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumByName", new object[] {
                        Name,
                        orderByList});
            return ((TLocationEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetEnumByName(string Name, TOrderBy[] orderByList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumByName", new object[] {
                        Name,
                        orderByList}, callback, asyncState);
        }
        
        public TLocationEnum EndgetEnumByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TLocationEnum)(results[0]));
        }
        
        public void getEnumByNameAsync(string Name, TOrderBy[] orderByList) {
            this.getEnumByNameAsync(Name, orderByList, null);
        }
        
        public void getEnumByNameAsync(string Name, TOrderBy[] orderByList, object userState) {
            if ((this.getEnumByNameOperationCompleted == null)) {
                this.getEnumByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByNameOperationCompleted);
            }
            this.InvokeAsync("getEnumByName", new object[] {
                        Name,
                        orderByList}, this.getEnumByNameOperationCompleted, userState);
        }
        
        private void OngetEnumByNameOperationCompleted(object arg) {
            if ((this.getEnumByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByNameCompleted(this, new getEnumByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getEnumAll", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TLocationEnum getEnumAll(TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumAll", new object[] {
                        orderByList});
            return ((TLocationEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetEnumAll(TOrderBy[] orderByList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumAll", new object[] {
                        orderByList}, callback, asyncState);
        }
        
        public TLocationEnum EndgetEnumAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TLocationEnum)(results[0]));
        }
        
        public void getEnumAllAsync(TOrderBy[] orderByList) {
            this.getEnumAllAsync(orderByList, null);
        }
        
        public void getEnumAllAsync(TOrderBy[] orderByList, object userState) {
            if ((this.getEnumAllOperationCompleted == null)) {
                this.getEnumAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumAllOperationCompleted);
            }
            this.InvokeAsync("getEnumAll", new object[] {
                        orderByList}, this.getEnumAllOperationCompleted, userState);
        }
        
        private void OngetEnumAllOperationCompleted(object arg) {
            if ((this.getEnumAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumAllCompleted(this, new getEnumAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/addLocationByID", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TLocationEntry addLocationByID(System.Guid DataRowID, int LocationID) {
            object[] results = this.Invoke("addLocationByID", new object[] {
                        DataRowID,
                        LocationID});
            return ((TLocationEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginaddLocationByID(System.Guid DataRowID, int LocationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addLocationByID", new object[] {
                        DataRowID,
                        LocationID}, callback, asyncState);
        }
        
        public TLocationEntry EndaddLocationByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TLocationEntry)(results[0]));
        }
        
        public void addLocationByIDAsync(System.Guid DataRowID, int LocationID) {
            this.addLocationByIDAsync(DataRowID, LocationID, null);
        }
        
        public void addLocationByIDAsync(System.Guid DataRowID, int LocationID, object userState) {
            if ((this.addLocationByIDOperationCompleted == null)) {
                this.addLocationByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddLocationByIDOperationCompleted);
            }
            this.InvokeAsync("addLocationByID", new object[] {
                        DataRowID,
                        LocationID}, this.addLocationByIDOperationCompleted, userState);
        }
        
        private void OnaddLocationByIDOperationCompleted(object arg) {
            if ((this.addLocationByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addLocationByIDCompleted(this, new addLocationByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
