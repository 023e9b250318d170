namespace TorveRia.WSLocation {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    [System.Web.Services.WebServiceBindingAttribute(Name="CyraRiaSoap", Namespace="http://www.telephony.example")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CyraRiaWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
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

        private
        checkSecurityCompletedEventHandler
        checkSecurityCompletedEvent;

        private
        getOrderByListCompletedEventHandler
        getOrderByListCompletedEvent;

        private
        ClearCompletedEventHandler
        ClearCompletedEvent;

        private
        updateEntryCompletedEventHandler
        updateEntryCompletedEvent;

        private
        updateEnumCompletedEventHandler
        updateEnumCompletedEvent;

        private
        reloadEnumCompletedEventHandler
        reloadEnumCompletedEvent;

        private
        getValueListsCompletedEventHandler
        getValueListsCompletedEvent;

        private
        setAsDefaultLocationCompletedEventHandler
        setAsDefaultLocationCompletedEvent;

        private
        GetAllSystemTimezonesCompletedEventHandler
        GetAllSystemTimezonesCompletedEvent;

        private
        getEnumByIDCompletedEventHandler
        getEnumByIDCompletedEvent;

        private
        getEnumByDefaultLocationCompletedEventHandler
        getEnumByDefaultLocationCompletedEvent;

        private
        getEnumByNameCompletedEventHandler
        getEnumByNameCompletedEvent;

        private
        getEnumAllCompletedEventHandler
        getEnumAllCompletedEvent;

        private
        addLocationByIDCompletedEventHandler
        addLocationByIDCompletedEvent;

        /// <remarks/>
        public CyraRiaWse() {
            this.Url = TorveRia.Properties.Settings.Default.TorveRia_WSLocation_CyraRia;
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
        public event checkSecurityCompletedEventHandler checkSecurityCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.checkSecurityCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.checkSecurityCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event getOrderByListCompletedEventHandler getOrderByListCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getOrderByListCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getOrderByListCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event ClearCompletedEventHandler ClearCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ClearCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ClearCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event updateEntryCompletedEventHandler updateEntryCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateEntryCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateEntryCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event updateEnumCompletedEventHandler updateEnumCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateEnumCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateEnumCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event reloadEnumCompletedEventHandler reloadEnumCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.reloadEnumCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.reloadEnumCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event getValueListsCompletedEventHandler getValueListsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getValueListsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getValueListsCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event setAsDefaultLocationCompletedEventHandler setAsDefaultLocationCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.setAsDefaultLocationCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.setAsDefaultLocationCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetAllSystemTimezonesCompletedEventHandler GetAllSystemTimezonesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetAllSystemTimezonesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetAllSystemTimezonesCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event getEnumByIDCompletedEventHandler getEnumByIDCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getEnumByIDCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getEnumByIDCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event getEnumByDefaultLocationCompletedEventHandler getEnumByDefaultLocationCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getEnumByDefaultLocationCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getEnumByDefaultLocationCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event getEnumByNameCompletedEventHandler getEnumByNameCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getEnumByNameCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getEnumByNameCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event getEnumAllCompletedEventHandler getEnumAllCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getEnumAllCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getEnumAllCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event addLocationByIDCompletedEventHandler addLocationByIDCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.addLocationByIDCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.addLocationByIDCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telephony.example/checkSecurity", RequestNamespace="http://www.telephony.example", ResponseNamespace="http://www.telephony.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkSecurity() {
            this.Invoke("checkSecurity", new object[0]);
        }

        /// <remarks/>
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
            if ((this.checkSecurityCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkSecurityCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telephony.example/getOrderByList", RequestNamespace="http://www.telephony.example", ResponseNamespace="http://www.telephony.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TOrderBy[] getOrderByList() {
            object[] results = this.Invoke("getOrderByList", new object[0]);
            return ((TOrderBy[])(results[0]));
        }

        /// <remarks/>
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
            if ((this.getOrderByListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOrderByListCompletedEvent(this, new getOrderByListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telephony.example/Clear", RequestNamespace="http://www.telephony.example", ResponseNamespace="http://www.telephony.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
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
            if ((this.ClearCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClearCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telephony.example/updateEntry", RequestNamespace="http://www.telephony.example", ResponseNamespace="http://www.telephony.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateEntry(ref TLocationEntry entry, bool validateAndSave) {
            object[] results = this.Invoke("updateEntry", new object[] {
                        entry,
                        validateAndSave});
            entry = ((TLocationEntry)(results[0]));
        }
        
        /// <remarks/>
        public void updateEntryAsync(TLocationEntry entry, bool validateAndSave) {
            this.updateEntryAsync(entry, validateAndSave, null);
        }
        
        /// <remarks/>
        public void updateEntryAsync(TLocationEntry entry, bool validateAndSave, object userState) {
            if ((this.updateEntryOperationCompleted == null)) {
                this.updateEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateEntryOperationCompleted);
            }
            this.InvokeAsync("updateEntry", new object[] {
                        entry,
                        validateAndSave}, this.updateEntryOperationCompleted, userState);
        }
        
        private void OnupdateEntryOperationCompleted(object arg) {
            if ((this.updateEntryCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateEntryCompletedEvent(this, new updateEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telephony.example/updateEnum", RequestNamespace="http://www.telephony.example", ResponseNamespace="http://www.telephony.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateEnum(ref TLocationEnum tEnum) {
            object[] results = this.Invoke("updateEnum", new object[] {
                        tEnum});
            tEnum = ((TLocationEnum)(results[0]));
        }
        
        /// <remarks/>
        public void updateEnumAsync(TLocationEnum tEnum) {
            this.updateEnumAsync(tEnum, null);
        }
        
        /// <remarks/>
        public void updateEnumAsync(TLocationEnum tEnum, object userState) {
            if ((this.updateEnumOperationCompleted == null)) {
                this.updateEnumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateEnumOperationCompleted);
            }
            this.InvokeAsync("updateEnum", new object[] {
                        tEnum}, this.updateEnumOperationCompleted, userState);
        }
        
        private void OnupdateEnumOperationCompleted(object arg) {
            if ((this.updateEnumCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateEnumCompletedEvent(this, new updateEnumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telephony.example/reloadEnum", RequestNamespace="http://www.telephony.example", ResponseNamespace="http://www.telephony.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TLocationEnum reloadEnum(ref TLocationEnum tEnum) {
            object[] results = this.Invoke("reloadEnum", new object[] {
                        tEnum});
            tEnum = ((TLocationEnum)(results[1]));
            return ((TLocationEnum)(results[0]));
        }
        
        /// <remarks/>
        public void reloadEnumAsync(TLocationEnum tEnum) {
            this.reloadEnumAsync(tEnum, null);
        }
        
        /// <remarks/>
        public void reloadEnumAsync(TLocationEnum tEnum, object userState) {
            if ((this.reloadEnumOperationCompleted == null)) {
                this.reloadEnumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreloadEnumOperationCompleted);
            }
            this.InvokeAsync("reloadEnum", new object[] {
                        tEnum}, this.reloadEnumOperationCompleted, userState);
        }
        
        private void OnreloadEnumOperationCompleted(object arg) {
            if ((this.reloadEnumCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reloadEnumCompletedEvent(this, new reloadEnumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telephony.example/getValueLists", RequestNamespace="http://www.telephony.example", ResponseNamespace="http://www.telephony.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TValueList[] getValueLists(uint ValueLists) {
            object[] results = this.Invoke("getValueLists", new object[] {
                        ValueLists});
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
            if ((this.getValueListsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getValueListsCompletedEvent(this, new getValueListsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telephony.example/setAsDefaultLocation", RequestNamespace="http://www.telephony.example", ResponseNamespace="http://www.telephony.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setAsDefaultLocation(TLocationEntry entry) {
            this.Invoke("setAsDefaultLocation", new object[] {
                        entry});
        }
        
        /// <remarks/>
        public void setAsDefaultLocationAsync(TLocationEntry entry) {
            this.setAsDefaultLocationAsync(entry, null);
        }
        
        /// <remarks/>
        public void setAsDefaultLocationAsync(TLocationEntry entry, object userState) {
            if ((this.setAsDefaultLocationOperationCompleted == null)) {
                this.setAsDefaultLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAsDefaultLocationOperationCompleted);
            }
            this.InvokeAsync("setAsDefaultLocation", new object[] {
                        entry}, this.setAsDefaultLocationOperationCompleted, userState);
        }
        
        private void OnsetAsDefaultLocationOperationCompleted(object arg) {
            if ((this.setAsDefaultLocationCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAsDefaultLocationCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telephony.example/GetAllSystemTimezones", RequestNamespace="http://www.telephony.example", ResponseNamespace="http://www.telephony.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TTimeZoneInformation[] GetAllSystemTimezones() {
            object[] results = this.Invoke("GetAllSystemTimezones", new object[0]);
            return ((TTimeZoneInformation[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllSystemTimezonesAsync() {
            this.GetAllSystemTimezonesAsync(null);
        }
        
        /// <remarks/>
        public void GetAllSystemTimezonesAsync(object userState) {
            if ((this.GetAllSystemTimezonesOperationCompleted == null)) {
                this.GetAllSystemTimezonesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllSystemTimezonesOperationCompleted);
            }
            this.InvokeAsync("GetAllSystemTimezones", new object[0], this.GetAllSystemTimezonesOperationCompleted, userState);
        }
        
        private void OnGetAllSystemTimezonesOperationCompleted(object arg) {
            if ((this.GetAllSystemTimezonesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllSystemTimezonesCompletedEvent(this, new GetAllSystemTimezonesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telephony.example/getEnumByID", RequestNamespace="http://www.telephony.example", ResponseNamespace="http://www.telephony.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TLocationEnum getEnumByID(int LocationID) {
            object[] results = this.Invoke("getEnumByID", new object[] {
                        LocationID});
            return ((TLocationEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByIDAsync(int LocationID) {
            this.getEnumByIDAsync(LocationID, null);
        }
        
        /// <remarks/>
        public void getEnumByIDAsync(int LocationID, object userState) {
            if ((this.getEnumByIDOperationCompleted == null)) {
                this.getEnumByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByIDOperationCompleted);
            }
            this.InvokeAsync("getEnumByID", new object[] {
                        LocationID}, this.getEnumByIDOperationCompleted, userState);
        }
        
        private void OngetEnumByIDOperationCompleted(object arg) {
            if ((this.getEnumByIDCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByIDCompletedEvent(this, new getEnumByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telephony.example/getEnumByDefaultLocation", RequestNamespace="http://www.telephony.example", ResponseNamespace="http://www.telephony.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TLocationEnum getEnumByDefaultLocation() {
            object[] results = this.Invoke("getEnumByDefaultLocation", new object[0]);
            return ((TLocationEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByDefaultLocationAsync() {
            this.getEnumByDefaultLocationAsync(null);
        }
        
        /// <remarks/>
        public void getEnumByDefaultLocationAsync(object userState) {
            if ((this.getEnumByDefaultLocationOperationCompleted == null)) {
                this.getEnumByDefaultLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByDefaultLocationOperationCompleted);
            }
            this.InvokeAsync("getEnumByDefaultLocation", new object[0], this.getEnumByDefaultLocationOperationCompleted, userState);
        }
        
        private void OngetEnumByDefaultLocationOperationCompleted(object arg) {
            if ((this.getEnumByDefaultLocationCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByDefaultLocationCompletedEvent(this, new getEnumByDefaultLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telephony.example/getEnumByName", RequestNamespace="http://www.telephony.example", ResponseNamespace="http://www.telephony.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TLocationEnum getEnumByName(string Name, TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumByName", new object[] {
                        Name,
                        orderByList});
            return ((TLocationEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumByNameAsync(string Name, TOrderBy[] orderByList) {
            this.getEnumByNameAsync(Name, orderByList, null);
        }
        
        /// <remarks/>
        public void getEnumByNameAsync(string Name, TOrderBy[] orderByList, object userState) {
            if ((this.getEnumByNameOperationCompleted == null)) {
                this.getEnumByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByNameOperationCompleted);
            }
            this.InvokeAsync("getEnumByName", new object[] {
                        Name,
                        orderByList}, this.getEnumByNameOperationCompleted, userState);
        }
        
        private void OngetEnumByNameOperationCompleted(object arg) {
            if ((this.getEnumByNameCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByNameCompletedEvent(this, new getEnumByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telephony.example/getEnumAll", RequestNamespace="http://www.telephony.example", ResponseNamespace="http://www.telephony.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TLocationEnum getEnumAll(TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumAll", new object[] {
                        orderByList});
            return ((TLocationEnum)(results[0]));
        }
        
        /// <remarks/>
        public void getEnumAllAsync(TOrderBy[] orderByList) {
            this.getEnumAllAsync(orderByList, null);
        }
        
        /// <remarks/>
        public void getEnumAllAsync(TOrderBy[] orderByList, object userState) {
            if ((this.getEnumAllOperationCompleted == null)) {
                this.getEnumAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumAllOperationCompleted);
            }
            this.InvokeAsync("getEnumAll", new object[] {
                        orderByList}, this.getEnumAllOperationCompleted, userState);
        }
        
        private void OngetEnumAllOperationCompleted(object arg) {
            if ((this.getEnumAllCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumAllCompletedEvent(this, new getEnumAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telephony.example/addLocationByID", RequestNamespace="http://www.telephony.example", ResponseNamespace="http://www.telephony.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TLocationEntry addLocationByID(System.Guid DataRowID, int LocationID) {
            object[] results = this.Invoke("addLocationByID", new object[] {
                        DataRowID,
                        LocationID});
            return ((TLocationEntry)(results[0]));
        }
        
        /// <remarks/>
        public void addLocationByIDAsync(System.Guid DataRowID, int LocationID) {
            this.addLocationByIDAsync(DataRowID, LocationID, null);
        }
        
        /// <remarks/>
        public void addLocationByIDAsync(System.Guid DataRowID, int LocationID, object userState) {
            if ((this.addLocationByIDOperationCompleted == null)) {
                this.addLocationByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddLocationByIDOperationCompleted);
            }
            this.InvokeAsync("addLocationByID", new object[] {
                        DataRowID,
                        LocationID}, this.addLocationByIDOperationCompleted, userState);
        }
        
        private void OnaddLocationByIDOperationCompleted(object arg) {
            if ((this.addLocationByIDCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addLocationByIDCompletedEvent(this, new addLocationByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <include file='service.xml' path='doc/Cancel/*' />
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
