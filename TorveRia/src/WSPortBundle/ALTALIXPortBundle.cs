namespace TorveRia.WSPortBundle {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXPortBundleSoap", Namespace="http://www.pbxvendor.example")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public class ALTALIXPortBundle : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private IpPbxSoapHeader ipPbxSoapHeaderValueField;

        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;

        private System.Threading.SendOrPostCallback getOrderByListOperationCompleted;

        private System.Threading.SendOrPostCallback ClearOperationCompleted;

        private System.Threading.SendOrPostCallback updateEntryOperationCompleted;

        private System.Threading.SendOrPostCallback updateEnumOperationCompleted;

        private System.Threading.SendOrPostCallback reloadEnumOperationCompleted;

        private System.Threading.SendOrPostCallback getValueListsOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumByIDOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumByLocationIDOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumAllOperationCompleted;

        private System.Threading.SendOrPostCallback AddRoutedNumbersOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteRoutedNumbersOperationCompleted;

        private System.Threading.SendOrPostCallback GetRoutedNumberIDsWithDescriptionLikeOperationCompleted;

        private System.Threading.SendOrPostCallback GetRoutedNumbersOperationCompleted;

        private System.Threading.SendOrPostCallback SetRoutedNumbersOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllProviderProfilesOperationCompleted;

        private System.Threading.SendOrPostCallback GetProviderProfileByIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetProviderProfileByPortBundleTypeOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllNumberFormatProfilesOperationCompleted;

        private System.Threading.SendOrPostCallback GetNumberFormatProfileByIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetStaticPSKOperationCompleted;

        private System.Threading.SendOrPostCallback SetStaticPSKOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteStaticPSKOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public ALTALIXPortBundle() {
            this.Url = "http://localhost:18665/ConfigDataStore/WS1_1/ALTALIXPortBundle.asmx";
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
        
        public event getEnumByIDCompletedEventHandler getEnumByIDCompleted;
        
        public event getEnumByLocationIDCompletedEventHandler getEnumByLocationIDCompleted;
        
        public event getEnumAllCompletedEventHandler getEnumAllCompleted;
        
        public event AddRoutedNumbersCompletedEventHandler AddRoutedNumbersCompleted;
        
        public event DeleteRoutedNumbersCompletedEventHandler DeleteRoutedNumbersCompleted;
        
        public event GetRoutedNumberIDsWithDescriptionLikeCompletedEventHandler GetRoutedNumberIDsWithDescriptionLikeCompleted;
        
        public event GetRoutedNumbersCompletedEventHandler GetRoutedNumbersCompleted;
        
        public event SetRoutedNumbersCompletedEventHandler SetRoutedNumbersCompleted;
        
        public event GetAllProviderProfilesCompletedEventHandler GetAllProviderProfilesCompleted;
        
        public event GetProviderProfileByIDCompletedEventHandler GetProviderProfileByIDCompleted;
        
        public event GetProviderProfileByPortBundleTypeCompletedEventHandler GetProviderProfileByPortBundleTypeCompleted;
        
        public event GetAllNumberFormatProfilesCompletedEventHandler GetAllNumberFormatProfilesCompleted;
        
        public event GetNumberFormatProfileByIDCompletedEventHandler GetNumberFormatProfileByIDCompleted;
        
        public event GetStaticPSKCompletedEventHandler GetStaticPSKCompleted;
        
        public event SetStaticPSKCompletedEventHandler SetStaticPSKCompleted;
        
        public event DeleteStaticPSKCompletedEventHandler DeleteStaticPSKCompleted;
        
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
        public void updateEntry(ref TPortBundleEntry entry, bool validateAndSave) {
            object[] results = this.Invoke("updateEntry", new object[] {
                        entry,
                        validateAndSave});
            entry = ((TPortBundleEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateEntry(TPortBundleEntry entry, bool validateAndSave, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateEntry", new object[] {
                        entry,
                        validateAndSave}, callback, asyncState);
        }
        
        public void EndupdateEntry(System.IAsyncResult asyncResult, out TPortBundleEntry entry) {
            object[] results = this.EndInvoke(asyncResult);
            entry = ((TPortBundleEntry)(results[0]));
        }
        
        public void updateEntryAsync(TPortBundleEntry entry, bool validateAndSave) {
            this.updateEntryAsync(entry, validateAndSave, null);
        }
        
        public void updateEntryAsync(TPortBundleEntry entry, bool validateAndSave, object userState) {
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
        public void updateEnum(ref TPortBundleEnum tEnum) {
            object[] results = this.Invoke("updateEnum", new object[] {
                        tEnum});
            tEnum = ((TPortBundleEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginupdateEnum(TPortBundleEnum tEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        public void EndupdateEnum(System.IAsyncResult asyncResult, out TPortBundleEnum tEnum) {
            object[] results = this.EndInvoke(asyncResult);
            tEnum = ((TPortBundleEnum)(results[0]));
        }
        
        public void updateEnumAsync(TPortBundleEnum tEnum) {
            this.updateEnumAsync(tEnum, null);
        }
        
        public void updateEnumAsync(TPortBundleEnum tEnum, object userState) {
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
        public TPortBundleEnum reloadEnum(ref TPortBundleEnum tEnum) {
            object[] results = this.Invoke("reloadEnum", new object[] {
                        tEnum});
            tEnum = ((TPortBundleEnum)(results[1]));
            return ((TPortBundleEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginreloadEnum(TPortBundleEnum tEnum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("reloadEnum", new object[] {
                        tEnum}, callback, asyncState);
        }
        
        public TPortBundleEnum EndreloadEnum(System.IAsyncResult asyncResult, out TPortBundleEnum tEnum) {
            object[] results = this.EndInvoke(asyncResult);
            tEnum = ((TPortBundleEnum)(results[1]));
            return ((TPortBundleEnum)(results[0]));
        }
        
        public void reloadEnumAsync(TPortBundleEnum tEnum) {
            this.reloadEnumAsync(tEnum, null);
        }
        
        public void reloadEnumAsync(TPortBundleEnum tEnum, object userState) {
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getEnumByID", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPortBundleEnum getEnumByID(int PortBundleID) {
            object[] results = this.Invoke("getEnumByID", new object[] {
                        PortBundleID});
            return ((TPortBundleEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetEnumByID(int PortBundleID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumByID", new object[] {
                        PortBundleID}, callback, asyncState);
        }
        
        public TPortBundleEnum EndgetEnumByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPortBundleEnum)(results[0]));
        }
        
        public void getEnumByIDAsync(int PortBundleID) {
            this.getEnumByIDAsync(PortBundleID, null);
        }
        
        public void getEnumByIDAsync(int PortBundleID, object userState) {
            if ((this.getEnumByIDOperationCompleted == null)) {
                this.getEnumByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByIDOperationCompleted);
            }
            this.InvokeAsync("getEnumByID", new object[] {
                        PortBundleID}, this.getEnumByIDOperationCompleted, userState);
        }
        
        private void OngetEnumByIDOperationCompleted(object arg) {
            if ((this.getEnumByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByIDCompleted(this, new getEnumByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getEnumByLocationID", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPortBundleEnum getEnumByLocationID(int LocationID, TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumByLocationID", new object[] {
                        LocationID,
                        orderByList});
            return ((TPortBundleEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetEnumByLocationID(int LocationID, TOrderBy[] orderByList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumByLocationID", new object[] {
                        LocationID,
                        orderByList}, callback, asyncState);
        }
        
        public TPortBundleEnum EndgetEnumByLocationID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPortBundleEnum)(results[0]));
        }
        
        public void getEnumByLocationIDAsync(int LocationID, TOrderBy[] orderByList) {
            this.getEnumByLocationIDAsync(LocationID, orderByList, null);
        }
        
        public void getEnumByLocationIDAsync(int LocationID, TOrderBy[] orderByList, object userState) {
            if ((this.getEnumByLocationIDOperationCompleted == null)) {
                this.getEnumByLocationIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByLocationIDOperationCompleted);
            }
            this.InvokeAsync("getEnumByLocationID", new object[] {
                        LocationID,
                        orderByList}, this.getEnumByLocationIDOperationCompleted, userState);
        }
        
        private void OngetEnumByLocationIDOperationCompleted(object arg) {
            if ((this.getEnumByLocationIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByLocationIDCompleted(this, new getEnumByLocationIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/getEnumAll", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPortBundleEnum getEnumAll(TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumAll", new object[] {
                        orderByList});
            return ((TPortBundleEnum)(results[0]));
        }
        
        public System.IAsyncResult BegingetEnumAll(TOrderBy[] orderByList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEnumAll", new object[] {
                        orderByList}, callback, asyncState);
        }
        
        public TPortBundleEnum EndgetEnumAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPortBundleEnum)(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/AddRoutedNumbers", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddRoutedNumbers(TRoutedNumberEntry[] tEntries) {
            this.Invoke("AddRoutedNumbers", new object[] {
                        tEntries});
        }
        
        public System.IAsyncResult BeginAddRoutedNumbers(TRoutedNumberEntry[] tEntries, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddRoutedNumbers", new object[] {
                        tEntries}, callback, asyncState);
        }
        
        public void EndAddRoutedNumbers(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddRoutedNumbersAsync(TRoutedNumberEntry[] tEntries) {
            this.AddRoutedNumbersAsync(tEntries, null);
        }
        
        public void AddRoutedNumbersAsync(TRoutedNumberEntry[] tEntries, object userState) {
            if ((this.AddRoutedNumbersOperationCompleted == null)) {
                this.AddRoutedNumbersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddRoutedNumbersOperationCompleted);
            }
            this.InvokeAsync("AddRoutedNumbers", new object[] {
                        tEntries}, this.AddRoutedNumbersOperationCompleted, userState);
        }
        
        private void OnAddRoutedNumbersOperationCompleted(object arg) {
            if ((this.AddRoutedNumbersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddRoutedNumbersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteRoutedNumbers", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteRoutedNumbers(int[] RoutedNumberIDs) {
            this.Invoke("DeleteRoutedNumbers", new object[] {
                        RoutedNumberIDs});
        }
        
        public System.IAsyncResult BeginDeleteRoutedNumbers(int[] RoutedNumberIDs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteRoutedNumbers", new object[] {
                        RoutedNumberIDs}, callback, asyncState);
        }
        
        public void EndDeleteRoutedNumbers(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteRoutedNumbersAsync(int[] RoutedNumberIDs) {
            this.DeleteRoutedNumbersAsync(RoutedNumberIDs, null);
        }
        
        public void DeleteRoutedNumbersAsync(int[] RoutedNumberIDs, object userState) {
            if ((this.DeleteRoutedNumbersOperationCompleted == null)) {
                this.DeleteRoutedNumbersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRoutedNumbersOperationCompleted);
            }
            this.InvokeAsync("DeleteRoutedNumbers", new object[] {
                        RoutedNumberIDs}, this.DeleteRoutedNumbersOperationCompleted, userState);
        }
        
        private void OnDeleteRoutedNumbersOperationCompleted(object arg) {
            if ((this.DeleteRoutedNumbersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteRoutedNumbersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetRoutedNumberIDsWithDescriptionLike", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] GetRoutedNumberIDsWithDescriptionLike(string Description) {
            object[] results = this.Invoke("GetRoutedNumberIDsWithDescriptionLike", new object[] {
                        Description});
            return ((int[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetRoutedNumberIDsWithDescriptionLike(string Description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRoutedNumberIDsWithDescriptionLike", new object[] {
                        Description}, callback, asyncState);
        }
        
        public int[] EndGetRoutedNumberIDsWithDescriptionLike(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int[])(results[0]));
        }
        
        public void GetRoutedNumberIDsWithDescriptionLikeAsync(string Description) {
            this.GetRoutedNumberIDsWithDescriptionLikeAsync(Description, null);
        }
        
        public void GetRoutedNumberIDsWithDescriptionLikeAsync(string Description, object userState) {
            if ((this.GetRoutedNumberIDsWithDescriptionLikeOperationCompleted == null)) {
                this.GetRoutedNumberIDsWithDescriptionLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoutedNumberIDsWithDescriptionLikeOperationCompleted);
            }
            this.InvokeAsync("GetRoutedNumberIDsWithDescriptionLike", new object[] {
                        Description}, this.GetRoutedNumberIDsWithDescriptionLikeOperationCompleted, userState);
        }
        
        private void OnGetRoutedNumberIDsWithDescriptionLikeOperationCompleted(object arg) {
            if ((this.GetRoutedNumberIDsWithDescriptionLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRoutedNumberIDsWithDescriptionLikeCompleted(this, new GetRoutedNumberIDsWithDescriptionLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetRoutedNumbers", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TRoutedNumberEnum GetRoutedNumbers(TPortBundleEntry tEntry) {
            object[] results = this.Invoke("GetRoutedNumbers", new object[] {
                        tEntry});
            return ((TRoutedNumberEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetRoutedNumbers(TPortBundleEntry tEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRoutedNumbers", new object[] {
                        tEntry}, callback, asyncState);
        }
        
        public TRoutedNumberEnum EndGetRoutedNumbers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TRoutedNumberEnum)(results[0]));
        }
        
        public void GetRoutedNumbersAsync(TPortBundleEntry tEntry) {
            this.GetRoutedNumbersAsync(tEntry, null);
        }
        
        public void GetRoutedNumbersAsync(TPortBundleEntry tEntry, object userState) {
            if ((this.GetRoutedNumbersOperationCompleted == null)) {
                this.GetRoutedNumbersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoutedNumbersOperationCompleted);
            }
            this.InvokeAsync("GetRoutedNumbers", new object[] {
                        tEntry}, this.GetRoutedNumbersOperationCompleted, userState);
        }
        
        private void OnGetRoutedNumbersOperationCompleted(object arg) {
            if ((this.GetRoutedNumbersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRoutedNumbersCompleted(this, new GetRoutedNumbersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetRoutedNumbers", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetRoutedNumbers(TPortBundleEntry tEntry, TRoutedNumberEnum tEntries) {
            this.Invoke("SetRoutedNumbers", new object[] {
                        tEntry,
                        tEntries});
        }
        
        public System.IAsyncResult BeginSetRoutedNumbers(TPortBundleEntry tEntry, TRoutedNumberEnum tEntries, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetRoutedNumbers", new object[] {
                        tEntry,
                        tEntries}, callback, asyncState);
        }
        
        public void EndSetRoutedNumbers(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetRoutedNumbersAsync(TPortBundleEntry tEntry, TRoutedNumberEnum tEntries) {
            this.SetRoutedNumbersAsync(tEntry, tEntries, null);
        }
        
        public void SetRoutedNumbersAsync(TPortBundleEntry tEntry, TRoutedNumberEnum tEntries, object userState) {
            if ((this.SetRoutedNumbersOperationCompleted == null)) {
                this.SetRoutedNumbersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetRoutedNumbersOperationCompleted);
            }
            this.InvokeAsync("SetRoutedNumbers", new object[] {
                        tEntry,
                        tEntries}, this.SetRoutedNumbersOperationCompleted, userState);
        }
        
        private void OnSetRoutedNumbersOperationCompleted(object arg) {
            if ((this.SetRoutedNumbersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetRoutedNumbersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetAllProviderProfiles", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TProviderProfileEnum GetAllProviderProfiles() {
            object[] results = this.Invoke("GetAllProviderProfiles", new object[0]);
            return ((TProviderProfileEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllProviderProfiles(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllProviderProfiles", new object[0], callback, asyncState);
        }
        
        public TProviderProfileEnum EndGetAllProviderProfiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TProviderProfileEnum)(results[0]));
        }
        
        public void GetAllProviderProfilesAsync() {
            this.GetAllProviderProfilesAsync(null);
        }
        
        public void GetAllProviderProfilesAsync(object userState) {
            if ((this.GetAllProviderProfilesOperationCompleted == null)) {
                this.GetAllProviderProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllProviderProfilesOperationCompleted);
            }
            this.InvokeAsync("GetAllProviderProfiles", new object[0], this.GetAllProviderProfilesOperationCompleted, userState);
        }
        
        private void OnGetAllProviderProfilesOperationCompleted(object arg) {
            if ((this.GetAllProviderProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllProviderProfilesCompleted(this, new GetAllProviderProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetProviderProfileByID", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TProviderProfileEnum GetProviderProfileByID(string providerID) {
            object[] results = this.Invoke("GetProviderProfileByID", new object[] {
                        providerID});
            return ((TProviderProfileEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetProviderProfileByID(string providerID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProviderProfileByID", new object[] {
                        providerID}, callback, asyncState);
        }
        
        public TProviderProfileEnum EndGetProviderProfileByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TProviderProfileEnum)(results[0]));
        }
        
        public void GetProviderProfileByIDAsync(string providerID) {
            this.GetProviderProfileByIDAsync(providerID, null);
        }
        
        public void GetProviderProfileByIDAsync(string providerID, object userState) {
            if ((this.GetProviderProfileByIDOperationCompleted == null)) {
                this.GetProviderProfileByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProviderProfileByIDOperationCompleted);
            }
            this.InvokeAsync("GetProviderProfileByID", new object[] {
                        providerID}, this.GetProviderProfileByIDOperationCompleted, userState);
        }
        
        private void OnGetProviderProfileByIDOperationCompleted(object arg) {
            if ((this.GetProviderProfileByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProviderProfileByIDCompleted(this, new GetProviderProfileByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetProviderProfileByPortBundleType", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TProviderProfileEnum GetProviderProfileByPortBundleType(int Type) {
            object[] results = this.Invoke("GetProviderProfileByPortBundleType", new object[] {
                        Type});
            return ((TProviderProfileEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetProviderProfileByPortBundleType(int Type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProviderProfileByPortBundleType", new object[] {
                        Type}, callback, asyncState);
        }
        
        public TProviderProfileEnum EndGetProviderProfileByPortBundleType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TProviderProfileEnum)(results[0]));
        }
        
        public void GetProviderProfileByPortBundleTypeAsync(int Type) {
            this.GetProviderProfileByPortBundleTypeAsync(Type, null);
        }
        
        public void GetProviderProfileByPortBundleTypeAsync(int Type, object userState) {
            if ((this.GetProviderProfileByPortBundleTypeOperationCompleted == null)) {
                this.GetProviderProfileByPortBundleTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProviderProfileByPortBundleTypeOperationCompleted);
            }
            this.InvokeAsync("GetProviderProfileByPortBundleType", new object[] {
                        Type}, this.GetProviderProfileByPortBundleTypeOperationCompleted, userState);
        }
        
        private void OnGetProviderProfileByPortBundleTypeOperationCompleted(object arg) {
            if ((this.GetProviderProfileByPortBundleTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProviderProfileByPortBundleTypeCompleted(this, new GetProviderProfileByPortBundleTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetAllNumberFormatProfiles", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TNumberProfileEnum GetAllNumberFormatProfiles() {
            object[] results = this.Invoke("GetAllNumberFormatProfiles", new object[0]);
            return ((TNumberProfileEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllNumberFormatProfiles(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllNumberFormatProfiles", new object[0], callback, asyncState);
        }
        
        public TNumberProfileEnum EndGetAllNumberFormatProfiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TNumberProfileEnum)(results[0]));
        }
        
        public void GetAllNumberFormatProfilesAsync() {
            this.GetAllNumberFormatProfilesAsync(null);
        }
        
        public void GetAllNumberFormatProfilesAsync(object userState) {
            if ((this.GetAllNumberFormatProfilesOperationCompleted == null)) {
                this.GetAllNumberFormatProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllNumberFormatProfilesOperationCompleted);
            }
            this.InvokeAsync("GetAllNumberFormatProfiles", new object[0], this.GetAllNumberFormatProfilesOperationCompleted, userState);
        }
        
        private void OnGetAllNumberFormatProfilesOperationCompleted(object arg) {
            if ((this.GetAllNumberFormatProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllNumberFormatProfilesCompleted(this, new GetAllNumberFormatProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetNumberFormatProfileByID", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TNumberProfileEnum GetNumberFormatProfileByID(string providerID) {
            object[] results = this.Invoke("GetNumberFormatProfileByID", new object[] {
                        providerID});
            return ((TNumberProfileEnum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetNumberFormatProfileByID(string providerID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNumberFormatProfileByID", new object[] {
                        providerID}, callback, asyncState);
        }
        
        public TNumberProfileEnum EndGetNumberFormatProfileByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TNumberProfileEnum)(results[0]));
        }
        
        public void GetNumberFormatProfileByIDAsync(string providerID) {
            this.GetNumberFormatProfileByIDAsync(providerID, null);
        }
        
        public void GetNumberFormatProfileByIDAsync(string providerID, object userState) {
            if ((this.GetNumberFormatProfileByIDOperationCompleted == null)) {
                this.GetNumberFormatProfileByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberFormatProfileByIDOperationCompleted);
            }
            this.InvokeAsync("GetNumberFormatProfileByID", new object[] {
                        providerID}, this.GetNumberFormatProfileByIDOperationCompleted, userState);
        }
        
        private void OnGetNumberFormatProfileByIDOperationCompleted(object arg) {
            if ((this.GetNumberFormatProfileByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberFormatProfileByIDCompleted(this, new GetNumberFormatProfileByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/GetStaticPSK", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetStaticPSK(int PortID) {
            object[] results = this.Invoke("GetStaticPSK", new object[] {
                        PortID});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetStaticPSK(int PortID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStaticPSK", new object[] {
                        PortID}, callback, asyncState);
        }
        
        public byte[] EndGetStaticPSK(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetStaticPSKAsync(int PortID) {
            this.GetStaticPSKAsync(PortID, null);
        }
        
        public void GetStaticPSKAsync(int PortID, object userState) {
            if ((this.GetStaticPSKOperationCompleted == null)) {
                this.GetStaticPSKOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStaticPSKOperationCompleted);
            }
            this.InvokeAsync("GetStaticPSK", new object[] {
                        PortID}, this.GetStaticPSKOperationCompleted, userState);
        }
        
        private void OnGetStaticPSKOperationCompleted(object arg) {
            if ((this.GetStaticPSKCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStaticPSKCompleted(this, new GetStaticPSKCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/SetStaticPSK", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetStaticPSK(int PortID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] PSK) {
            this.Invoke("SetStaticPSK", new object[] {
                        PortID,
                        PSK});
        }
        
        public System.IAsyncResult BeginSetStaticPSK(int PortID, byte[] PSK, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetStaticPSK", new object[] {
                        PortID,
                        PSK}, callback, asyncState);
        }
        
        public void EndSetStaticPSK(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetStaticPSKAsync(int PortID, byte[] PSK) {
            this.SetStaticPSKAsync(PortID, PSK, null);
        }
        
        public void SetStaticPSKAsync(int PortID, byte[] PSK, object userState) {
            if ((this.SetStaticPSKOperationCompleted == null)) {
                this.SetStaticPSKOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetStaticPSKOperationCompleted);
            }
            this.InvokeAsync("SetStaticPSK", new object[] {
                        PortID,
                        PSK}, this.SetStaticPSKOperationCompleted, userState);
        }
        
        private void OnSetStaticPSKOperationCompleted(object arg) {
            if ((this.SetStaticPSKCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetStaticPSKCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.pbxvendor.example/DeleteStaticPSK", RequestNamespace="http://www.pbxvendor.example", ResponseNamespace="http://www.pbxvendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteStaticPSK(int PortID) {
            object[] results = this.Invoke("DeleteStaticPSK", new object[] {
                        PortID});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteStaticPSK(int PortID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteStaticPSK", new object[] {
                        PortID}, callback, asyncState);
        }
        
        public bool EndDeleteStaticPSK(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void DeleteStaticPSKAsync(int PortID) {
            this.DeleteStaticPSKAsync(PortID, null);
        }
        
        public void DeleteStaticPSKAsync(int PortID, object userState) {
            if ((this.DeleteStaticPSKOperationCompleted == null)) {
                this.DeleteStaticPSKOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteStaticPSKOperationCompleted);
            }
            this.InvokeAsync("DeleteStaticPSK", new object[] {
                        PortID}, this.DeleteStaticPSKOperationCompleted, userState);
        }
        
        private void OnDeleteStaticPSKOperationCompleted(object arg) {
            if ((this.DeleteStaticPSKCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteStaticPSKCompleted(this, new DeleteStaticPSKCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
