namespace TorveRia.WSFaxServerConfig {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXFaxServerConfigSoap", Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public class ALTALIXFaxServerConfig : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private IpPbxSoapHeader ipPbxSoapHeaderValueField;

        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;

        private System.Threading.SendOrPostCallback getOrderByListOperationCompleted;

        private System.Threading.SendOrPostCallback ClearOperationCompleted;

        private System.Threading.SendOrPostCallback updateEntryOperationCompleted;

        private System.Threading.SendOrPostCallback updateEnumOperationCompleted;

        private System.Threading.SendOrPostCallback reloadEnumOperationCompleted;

        private System.Threading.SendOrPostCallback getValueListsOperationCompleted;

        private System.Threading.SendOrPostCallback GetEnumOperationCompleted;

        private System.Threading.SendOrPostCallback GetServerInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetServerStatusStringOperationCompleted;

        private System.Threading.SendOrPostCallback getFaxChannelStatusEntryOperationCompleted;

        private System.Threading.SendOrPostCallback setFaxChannelStatusEntryOperationCompleted;

        private System.Threading.SendOrPostCallback FillFeatureListOperationCompleted;

        private System.Threading.SendOrPostCallback GetFaxFwdTableViewOperationCompleted;

        private System.Threading.SendOrPostCallback GetTotalLicensesOperationCompleted;

        private System.Threading.SendOrPostCallback GetLastJournalPrintTimeOperationCompleted;

        private System.Threading.SendOrPostCallback SetLastJournalPrintTimeOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        public ALTALIXFaxServerConfig() {
            this.Url = global::TorveRia.Properties.Settings.Default.IpPbxCDSClientLib_WSFaxServerConfig_ALTALIXFaxServerConfig;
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
        
        public event GetEnumCompletedEventHandler GetEnumCompleted;
        
        public event GetServerInfoCompletedEventHandler GetServerInfoCompleted;
        
        public event GetServerStatusStringCompletedEventHandler GetServerStatusStringCompleted;
        
        public event getFaxChannelStatusEntryCompletedEventHandler getFaxChannelStatusEntryCompleted;
        
        public event setFaxChannelStatusEntryCompletedEventHandler setFaxChannelStatusEntryCompleted;
        
        public event FillFeatureListCompletedEventHandler FillFeatureListCompleted;
        
        public event GetFaxFwdTableViewCompletedEventHandler GetFaxFwdTableViewCompleted;
        
        public event GetTotalLicensesCompletedEventHandler GetTotalLicensesCompleted;
        
        public event GetLastJournalPrintTimeCompletedEventHandler GetLastJournalPrintTimeCompleted;
        
        public event SetLastJournalPrintTimeCompletedEventHandler SetLastJournalPrintTimeCompleted;
        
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
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/Clear", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        public void updateEntry(ref TFaxServerConfigEntry entry, bool validateAndSave) {
            object[] results = this.Invoke("updateEntry", new object[] {
                        entry,
                        validateAndSave});
            entry = ((TFaxServerConfigEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateEntry(TFaxServerConfigEntry entry, bool validateAndSave, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateEntry", new object[] {
                        entry,
                        validateAndSave}, callback, asyncState);
        }
        
        public void EndupdateEntry(System.IAsyncResult asyncResult, out TFaxServerConfigEntry entry) {
            object[] results = this.EndInvoke(asyncResult);
            entry = ((TFaxServerConfigEntry)(results[0]));
        }
        
        public void updateEntryAsync(TFaxServerConfigEntry entry, bool validateAndSave) {
            this.updateEntryAsync(entry, validateAndSave, null);
        }
        
        public void updateEntryAsync(TFaxServerConfigEntry entry, bool validateAndSave, object userState) {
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
        public void updateEnum(ref TFaxServerConfigEnum tEnum) {
            object[] results = this.Invoke("updateEnum", new object[] {
                        tEnum});
            tEnum = ((TFaxServerConfigEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateEnum(TFaxServerConfigEnum tEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        public void EndupdateEnum(System.IAsyncResult asyncResult, out TFaxServerConfigEnum tEnum) {
            object[] results = this.EndInvoke(asyncResult);
            tEnum = ((TFaxServerConfigEnum)(results[0]));
        }
        
        public void updateEnumAsync(TFaxServerConfigEnum tEnum) {
            this.updateEnumAsync(tEnum, null);
        }
        
        public void updateEnumAsync(TFaxServerConfigEnum tEnum, object userState) {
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
        public TFaxServerConfigEnum reloadEnum(ref TFaxServerConfigEnum tEnum) {
            object[] results = this.Invoke("reloadEnum", new object[] {
                        tEnum});
            tEnum = ((TFaxServerConfigEnum)(results[1]));
            return ((TFaxServerConfigEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginreloadEnum(TFaxServerConfigEnum tEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("reloadEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        public TFaxServerConfigEnum EndreloadEnum(System.IAsyncResult asyncResult, out TFaxServerConfigEnum tEnum) {
            object[] results = this.EndInvoke(asyncResult);
            tEnum = ((TFaxServerConfigEnum)(results[1]));
            return ((TFaxServerConfigEnum)(results[0]));
        }
        
        public void reloadEnumAsync(TFaxServerConfigEnum tEnum) {
            this.reloadEnumAsync(tEnum, null);
        }
        
        public void reloadEnumAsync(TFaxServerConfigEnum tEnum, object userState) {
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getValueLists", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetEnum", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TFaxServerConfigEnum GetEnum(bool IncludeChannels, bool IncludePrinters) {
            object[] results = this.Invoke("GetEnum", new object[] {
                        IncludeChannels,
                        IncludePrinters});
            return ((TFaxServerConfigEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEnum(bool IncludeChannels, bool IncludePrinters, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEnum", new object[] {
                        IncludeChannels,
                        IncludePrinters}, callback, asyncState);
        }
        
        public TFaxServerConfigEnum EndGetEnum(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFaxServerConfigEnum)(results[0]));
        }
        
        public void GetEnumAsync(bool IncludeChannels, bool IncludePrinters) {
            this.GetEnumAsync(IncludeChannels, IncludePrinters, null);
        }
        
        public void GetEnumAsync(bool IncludeChannels, bool IncludePrinters, object userState) {
            if ((this.GetEnumOperationCompleted == null)) {
                this.GetEnumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEnumOperationCompleted);
            }
            this.InvokeAsync("GetEnum", new object[] {
                        IncludeChannels,
                        IncludePrinters}, this.GetEnumOperationCompleted, userState);
        }
        
        private void OnGetEnumOperationCompleted(object arg) {
            if ((this.GetEnumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEnumCompleted(this, new GetEnumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetServerInfo", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TFaxServerInfo GetServerInfo() {
            object[] results = this.Invoke("GetServerInfo", new object[0]);
            return ((TFaxServerInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetServerInfo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServerInfo", new object[0], callback, asyncState);
        }
        
        public TFaxServerInfo EndGetServerInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFaxServerInfo)(results[0]));
        }
        
        public void GetServerInfoAsync() {
            this.GetServerInfoAsync(null);
        }
        
        public void GetServerInfoAsync(object userState) {
            if ((this.GetServerInfoOperationCompleted == null)) {
                this.GetServerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServerInfoOperationCompleted);
            }
            this.InvokeAsync("GetServerInfo", new object[0], this.GetServerInfoOperationCompleted, userState);
        }
        
        private void OnGetServerInfoOperationCompleted(object arg) {
            if ((this.GetServerInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServerInfoCompleted(this, new GetServerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetServerStatusString", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetServerStatusString() {
            object[] results = this.Invoke("GetServerStatusString", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetServerStatusString(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServerStatusString", new object[0], callback, asyncState);
        }
        
        public string EndGetServerStatusString(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetServerStatusStringAsync() {
            this.GetServerStatusStringAsync(null);
        }
        
        public void GetServerStatusStringAsync(object userState) {
            if ((this.GetServerStatusStringOperationCompleted == null)) {
                this.GetServerStatusStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServerStatusStringOperationCompleted);
            }
            this.InvokeAsync("GetServerStatusString", new object[0], this.GetServerStatusStringOperationCompleted, userState);
        }
        
        private void OnGetServerStatusStringOperationCompleted(object arg) {
            if ((this.GetServerStatusStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServerStatusStringCompleted(this, new GetServerStatusStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getFaxChannelStatusEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TFaxChannelStatusEntry getFaxChannelStatusEntry(int ChannelID) {
            object[] results = this.Invoke("getFaxChannelStatusEntry", new object[] {
                        ChannelID});
            return ((TFaxChannelStatusEntry)(results[0]));
        }
        
        public System.IAsyncResult BegingetFaxChannelStatusEntry(int ChannelID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFaxChannelStatusEntry", new object[] {
                        ChannelID}, callback, asyncState);
        }
        
        public TFaxChannelStatusEntry EndgetFaxChannelStatusEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFaxChannelStatusEntry)(results[0]));
        }
        
        public void getFaxChannelStatusEntryAsync(int ChannelID) {
            this.getFaxChannelStatusEntryAsync(ChannelID, null);
        }
        
        public void getFaxChannelStatusEntryAsync(int ChannelID, object userState) {
            if ((this.getFaxChannelStatusEntryOperationCompleted == null)) {
                this.getFaxChannelStatusEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFaxChannelStatusEntryOperationCompleted);
            }
            this.InvokeAsync("getFaxChannelStatusEntry", new object[] {
                        ChannelID}, this.getFaxChannelStatusEntryOperationCompleted, userState);
        }
        
        private void OngetFaxChannelStatusEntryOperationCompleted(object arg) {
            if ((this.getFaxChannelStatusEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFaxChannelStatusEntryCompleted(this, new getFaxChannelStatusEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/setFaxChannelStatusEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setFaxChannelStatusEntry(int ChannelID, TFaxChannelStatusEntry entry) {
            this.Invoke("setFaxChannelStatusEntry", new object[] {
                        ChannelID,
                        entry});
        }
        
        public System.IAsyncResult BeginsetFaxChannelStatusEntry(int ChannelID, TFaxChannelStatusEntry entry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFaxChannelStatusEntry", new object[] {
                        ChannelID,
                        entry}, callback, asyncState);
        }
        
        public void EndsetFaxChannelStatusEntry(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setFaxChannelStatusEntryAsync(int ChannelID, TFaxChannelStatusEntry entry) {
            this.setFaxChannelStatusEntryAsync(ChannelID, entry, null);
        }
        
        public void setFaxChannelStatusEntryAsync(int ChannelID, TFaxChannelStatusEntry entry, object userState) {
            if ((this.setFaxChannelStatusEntryOperationCompleted == null)) {
                this.setFaxChannelStatusEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFaxChannelStatusEntryOperationCompleted);
            }
            this.InvokeAsync("setFaxChannelStatusEntry", new object[] {
                        ChannelID,
                        entry}, this.setFaxChannelStatusEntryOperationCompleted, userState);
        }
        
        private void OnsetFaxChannelStatusEntryOperationCompleted(object arg) {
            if ((this.setFaxChannelStatusEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFaxChannelStatusEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/FillFeatureList", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FillFeatureList(int UserID, ref TFeature[] Features) {
            object[] results = this.Invoke("FillFeatureList", new object[] {
                        UserID,
                        Features});
            Features = ((TFeature[])(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginFillFeatureList(int UserID, TFeature[] Features, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FillFeatureList", new object[] {
                        UserID,
                        Features}, callback, asyncState);
        }
        
        public string EndFillFeatureList(System.IAsyncResult asyncResult, out TFeature[] Features) {
            object[] results = this.EndInvoke(asyncResult);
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetFaxFwdTableView", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TFaxFwdTableViewEnum GetFaxFwdTableView() {
            object[] results = this.Invoke("GetFaxFwdTableView", new object[0]);
            return ((TFaxFwdTableViewEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFaxFwdTableView(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFaxFwdTableView", new object[0], callback, asyncState);
        }
        
        public TFaxFwdTableViewEnum EndGetFaxFwdTableView(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TFaxFwdTableViewEnum)(results[0]));
        }
        
        public void GetFaxFwdTableViewAsync() {
            this.GetFaxFwdTableViewAsync(null);
        }
        
        public void GetFaxFwdTableViewAsync(object userState) {
            if ((this.GetFaxFwdTableViewOperationCompleted == null)) {
                this.GetFaxFwdTableViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFaxFwdTableViewOperationCompleted);
            }
            this.InvokeAsync("GetFaxFwdTableView", new object[0], this.GetFaxFwdTableViewOperationCompleted, userState);
        }
        
        private void OnGetFaxFwdTableViewOperationCompleted(object arg) {
            if ((this.GetFaxFwdTableViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFaxFwdTableViewCompleted(this, new GetFaxFwdTableViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetTotalLicenses", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTotalLicenses(out uint EffectiveTotalFaxUsers, out uint EffectiveTotalFaxChannels) {
            object[] results = this.Invoke("GetTotalLicenses", new object[0]);
            EffectiveTotalFaxUsers = ((uint)(results[1]));
            EffectiveTotalFaxChannels = ((uint)(results[2]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTotalLicenses(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTotalLicenses", new object[0], callback, asyncState);
        }
        
        public int EndGetTotalLicenses(System.IAsyncResult asyncResult, out uint EffectiveTotalFaxUsers, out uint EffectiveTotalFaxChannels) {
            object[] results = this.EndInvoke(asyncResult);
            EffectiveTotalFaxUsers = ((uint)(results[1]));
            EffectiveTotalFaxChannels = ((uint)(results[2]));
            return ((int)(results[0]));
        }
        
        public void GetTotalLicensesAsync() {
            this.GetTotalLicensesAsync(null);
        }
        
        public void GetTotalLicensesAsync(object userState) {
            if ((this.GetTotalLicensesOperationCompleted == null)) {
                this.GetTotalLicensesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTotalLicensesOperationCompleted);
            }
            this.InvokeAsync("GetTotalLicenses", new object[0], this.GetTotalLicensesOperationCompleted, userState);
        }
        
        private void OnGetTotalLicensesOperationCompleted(object arg) {
            if ((this.GetTotalLicensesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTotalLicensesCompleted(this, new GetTotalLicensesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetLastJournalPrintTime", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetLastJournalPrintTime() {
            object[] results = this.Invoke("GetLastJournalPrintTime", new object[0]);
            return ((System.DateTime)(results[0]));
        }
        
        public System.IAsyncResult BeginGetLastJournalPrintTime(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLastJournalPrintTime", new object[0], callback, asyncState);
        }
        
        public System.DateTime EndGetLastJournalPrintTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime)(results[0]));
        }
        
        public void GetLastJournalPrintTimeAsync() {
            this.GetLastJournalPrintTimeAsync(null);
        }
        
        public void GetLastJournalPrintTimeAsync(object userState) {
            if ((this.GetLastJournalPrintTimeOperationCompleted == null)) {
                this.GetLastJournalPrintTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastJournalPrintTimeOperationCompleted);
            }
            this.InvokeAsync("GetLastJournalPrintTime", new object[0], this.GetLastJournalPrintTimeOperationCompleted, userState);
        }
        
        private void OnGetLastJournalPrintTimeOperationCompleted(object arg) {
            if ((this.GetLastJournalPrintTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastJournalPrintTimeCompleted(this, new GetLastJournalPrintTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetLastJournalPrintTime", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetLastJournalPrintTime(System.DateTime printTime) {
            this.Invoke("SetLastJournalPrintTime", new object[] {
                        printTime});
        }
        
        public System.IAsyncResult BeginSetLastJournalPrintTime(System.DateTime printTime, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetLastJournalPrintTime", new object[] {
                        printTime}, callback, asyncState);
        }
        
        public void EndSetLastJournalPrintTime(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetLastJournalPrintTimeAsync(System.DateTime printTime) {
            this.SetLastJournalPrintTimeAsync(printTime, null);
        }
        
        public void SetLastJournalPrintTimeAsync(System.DateTime printTime, object userState) {
            if ((this.SetLastJournalPrintTimeOperationCompleted == null)) {
                this.SetLastJournalPrintTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetLastJournalPrintTimeOperationCompleted);
            }
            this.InvokeAsync("SetLastJournalPrintTime", new object[] {
                        printTime}, this.SetLastJournalPrintTimeOperationCompleted, userState);
        }
        
        private void OnSetLastJournalPrintTimeOperationCompleted(object arg) {
            if ((this.SetLastJournalPrintTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetLastJournalPrintTimeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
