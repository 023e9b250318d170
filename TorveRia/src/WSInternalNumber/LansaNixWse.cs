namespace TorveRia.WSInternalNumber {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Microsoft.Web.Services3;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LansaNixSoap", Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public class LansaNixWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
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

        private checkSecurityCompletedEventHandler checkSecurityCompletedHandler;

        private getOrderByListCompletedEventHandler getOrderByListCompletedHandler;

        private ClearCompletedEventHandler clearCompletedHandler;

        private updateEntryCompletedEventHandler updateEntryCompletedHandler;

        private updateEnumCompletedEventHandler updateEnumCompletedHandler;

        private reloadEnumCompletedEventHandler reloadEnumCompletedHandler;

        private getValueListsCompletedEventHandler getValueListsCompletedHandler;

        private addInternalNumberEntryCompletedEventHandler addInternalNumberEntryCompletedHandler;

        private deleteInternalNumberEntryCompletedEventHandler deleteInternalNumberEntryCompletedHandler;

        private getEnumByIDCompletedEventHandler getEnumByIDCompletedHandler;

        private getEnumByNumberCompletedEventHandler getEnumByNumberCompletedHandler;

        private getEnumCompletedEventHandler getEnumCompletedHandler;

        private getEnumByUserIDCompletedEventHandler getEnumByUserIDCompletedHandler;

        private getEnumByGroupIDCompletedEventHandler getEnumByGroupIDCompletedHandler;

        private GetValidPortBundlesForPublicNumberCompletedEventHandler getValidPortBundle;

        private CheckInternalNumberCompletedEventHandler checkInternalNumber;

        private GetNextInternalNumberCompletedEventHandler getNextInternalNumber;

        public LansaNixWse() {
            this.Url = "http://localhost:18665/ConfigDataStore/WS1_1/LansaNix.asmx";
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
        
        public event checkSecurityCompletedEventHandler checkSecurityCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.checkSecurityCompletedHandler = (checkSecurityCompletedEventHandler)System.Delegate.Combine(this.checkSecurityCompletedHandler, value);	
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.checkSecurityCompletedHandler = (checkSecurityCompletedEventHandler)System.Delegate.Remove(this.checkSecurityCompletedHandler, value);				
            }
        }
        
        public event getOrderByListCompletedEventHandler getOrderByListCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getOrderByListCompletedHandler = (getOrderByListCompletedEventHandler)System.Delegate.Combine(this.getOrderByListCompletedHandler, value);				
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getOrderByListCompletedHandler = (getOrderByListCompletedEventHandler)System.Delegate.Remove(this.getOrderByListCompletedHandler, value);				
            }
        }
        
        public event ClearCompletedEventHandler ClearCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.clearCompletedHandler = (ClearCompletedEventHandler)System.Delegate.Combine(this.clearCompletedHandler, value);				
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.clearCompletedHandler = (ClearCompletedEventHandler)System.Delegate.Remove(this.clearCompletedHandler, value);				
            }
        }
        
        public event updateEntryCompletedEventHandler updateEntryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateEntryCompletedHandler = (updateEntryCompletedEventHandler)System.Delegate.Combine(this.updateEntryCompletedHandler, value);				
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateEntryCompletedHandler = (updateEntryCompletedEventHandler)System.Delegate.Remove(this.updateEntryCompletedHandler, value);				
            }
        }
        
        public event updateEnumCompletedEventHandler updateEnumCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateEnumCompletedHandler = (updateEnumCompletedEventHandler)System.Delegate.Combine(this.updateEnumCompletedHandler, value);				
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateEnumCompletedHandler = (updateEnumCompletedEventHandler)System.Delegate.Remove(this.updateEnumCompletedHandler, value);				
            }
        }
        
        public event reloadEnumCompletedEventHandler reloadEnumCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.reloadEnumCompletedHandler = (reloadEnumCompletedEventHandler)System.Delegate.Combine(this.reloadEnumCompletedHandler, value);				
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.reloadEnumCompletedHandler = (reloadEnumCompletedEventHandler)System.Delegate.Remove(this.reloadEnumCompletedHandler, value);				
            }
        }
        
        public event getValueListsCompletedEventHandler getValueListsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getValueListsCompletedHandler = (getValueListsCompletedEventHandler)System.Delegate.Combine(this.getValueListsCompletedHandler, value);				
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getValueListsCompletedHandler = (getValueListsCompletedEventHandler)System.Delegate.Remove(this.getValueListsCompletedHandler, value);				
            }
        }
        
        public event addInternalNumberEntryCompletedEventHandler addInternalNumberEntryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.addInternalNumberEntryCompletedHandler = (addInternalNumberEntryCompletedEventHandler)System.Delegate.Combine(this.addInternalNumberEntryCompletedHandler, value);				
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.addInternalNumberEntryCompletedHandler = (addInternalNumberEntryCompletedEventHandler)System.Delegate.Remove(this.addInternalNumberEntryCompletedHandler, value);				
            }
        }
        
        public event deleteInternalNumberEntryCompletedEventHandler deleteInternalNumberEntryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.deleteInternalNumberEntryCompletedHandler = (deleteInternalNumberEntryCompletedEventHandler)System.Delegate.Combine(this.deleteInternalNumberEntryCompletedHandler, value);				
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.deleteInternalNumberEntryCompletedHandler = (deleteInternalNumberEntryCompletedEventHandler)System.Delegate.Remove(this.deleteInternalNumberEntryCompletedHandler, value);				
            }
        }
        
        public event getEnumByIDCompletedEventHandler getEnumByIDCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getEnumByIDCompletedHandler = (getEnumByIDCompletedEventHandler)System.Delegate.Combine(this.getEnumByIDCompletedHandler, value);				
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getEnumByIDCompletedHandler = (getEnumByIDCompletedEventHandler)System.Delegate.Remove(this.getEnumByIDCompletedHandler, value);				
            }
        }
        
        public event getEnumByNumberCompletedEventHandler getEnumByNumberCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getEnumByNumberCompletedHandler = (getEnumByNumberCompletedEventHandler)System.Delegate.Combine(this.getEnumByNumberCompletedHandler, value);				
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getEnumByNumberCompletedHandler = (getEnumByNumberCompletedEventHandler)System.Delegate.Remove(this.getEnumByNumberCompletedHandler, value);				
            }
        }
        
        public event getEnumCompletedEventHandler getEnumCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getEnumCompletedHandler = (getEnumCompletedEventHandler)System.Delegate.Combine(this.getEnumCompletedHandler, value);				
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getEnumCompletedHandler = (getEnumCompletedEventHandler)System.Delegate.Remove(this.getEnumCompletedHandler, value);				
            }
        }
        
        public event getEnumByUserIDCompletedEventHandler getEnumByUserIDCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getEnumByUserIDCompletedHandler = (getEnumByUserIDCompletedEventHandler)System.Delegate.Combine(this.getEnumByUserIDCompletedHandler, value);				
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getEnumByUserIDCompletedHandler = (getEnumByUserIDCompletedEventHandler)System.Delegate.Remove(this.getEnumByUserIDCompletedHandler, value);				
            }
        }
        
        public event getEnumByGroupIDCompletedEventHandler getEnumByGroupIDCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getEnumByGroupIDCompletedHandler = (getEnumByGroupIDCompletedEventHandler)System.Delegate.Combine(this.getEnumByGroupIDCompletedHandler, value);				
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getEnumByGroupIDCompletedHandler = (getEnumByGroupIDCompletedEventHandler)System.Delegate.Remove(this.getEnumByGroupIDCompletedHandler, value);				
            }
        }
        
        public event GetValidPortBundlesForPublicNumberCompletedEventHandler GetValidPortBundlesForPublicNumberCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getValidPortBundle = (GetValidPortBundlesForPublicNumberCompletedEventHandler)System.Delegate.Combine(this.getValidPortBundle, value);	
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getValidPortBundle = (GetValidPortBundlesForPublicNumberCompletedEventHandler)System.Delegate.Remove(this.getValidPortBundle, value);				
            }
        }
        
        public event CheckInternalNumberCompletedEventHandler CheckInternalNumberCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.checkInternalNumber = (CheckInternalNumberCompletedEventHandler)System.Delegate.Combine(this.checkInternalNumber, value);				
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.checkInternalNumber = (CheckInternalNumberCompletedEventHandler)System.Delegate.Remove(this.checkInternalNumber, value);				
            }
        }
        
        public event GetNextInternalNumberCompletedEventHandler GetNextInternalNumberCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getNextInternalNumber = (GetNextInternalNumberCompletedEventHandler)System.Delegate.Combine(this.getNextInternalNumber, value);				
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getNextInternalNumber = (GetNextInternalNumberCompletedEventHandler)System.Delegate.Remove(this.getNextInternalNumber, value);				
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/checkSecurity", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public void checkSecurity() {
            this.Invoke("checkSecurity", new object[0]);		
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
            if ((this.checkSecurityCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkSecurityCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getOrderByList", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public TOrderBy[] getOrderByList() {
            object[] results = this.Invoke("getOrderByList", new object[0]);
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
            if ((this.getOrderByListCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOrderByListCompletedHandler(this, new getOrderByListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/Clear", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public void Clear(System.Guid RowId) {
            this.Invoke("Clear", new object[] {
                        RowId});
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
            if ((this.clearCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.clearCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/updateEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public void updateEntry(ref TInternalNumberEntry entry, System.Boolean validateAndSave) {
            object[] results = this.Invoke("updateEntry", new object[] {
                        entry,
                        validateAndSave});
            entry = ((TInternalNumberEntry)(results[0]));
        }
        public void updateEntryAsync(TInternalNumberEntry entry, System.Boolean validateAndSave) {
            this.updateEntryAsync(entry, validateAndSave, null);
        }
        
        public void updateEntryAsync(TInternalNumberEntry entry, System.Boolean validateAndSave, object userState) {
            if ((this.updateEntryOperationCompleted == null)) {
                this.updateEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateEntryOperationCompleted);
            }
            this.InvokeAsync("updateEntry", new object[] {
                        entry,
                        validateAndSave}, this.updateEntryOperationCompleted, userState);
        }
        
        private void OnupdateEntryOperationCompleted(object arg) {
            if ((this.updateEntryCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateEntryCompletedHandler(this, new updateEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/updateEnum", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public void updateEnum(ref TInternalNumberEnum tEnum) {
            object[] results = this.Invoke("updateEnum", new object[] {
                        tEnum});
            tEnum = ((TInternalNumberEnum)(results[0]));
        }
        public void updateEnumAsync(TInternalNumberEnum tEnum) {
            this.updateEnumAsync(tEnum, null);
        }
        
        public void updateEnumAsync(TInternalNumberEnum tEnum, object userState) {
            if ((this.updateEnumOperationCompleted == null)) {
                this.updateEnumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateEnumOperationCompleted);
            }
            this.InvokeAsync("updateEnum", new object[] {
                        tEnum}, this.updateEnumOperationCompleted, userState);
        }
        
        private void OnupdateEnumOperationCompleted(object arg) {
            if ((this.updateEnumCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateEnumCompletedHandler(this, new updateEnumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/reloadEnum", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public TInternalNumberEnum reloadEnum(ref TInternalNumberEnum tEnum) {
            object[] results = this.Invoke("reloadEnum", new object[] {
                        tEnum});
            tEnum = ((TInternalNumberEnum)(results[1]));
            return ((TInternalNumberEnum)(results[0]));
        }
        public void reloadEnumAsync(TInternalNumberEnum tEnum) {
            this.reloadEnumAsync(tEnum, null);
        }
        
        public void reloadEnumAsync(TInternalNumberEnum tEnum, object userState) {
            if ((this.reloadEnumOperationCompleted == null)) {
                this.reloadEnumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreloadEnumOperationCompleted);
            }
            this.InvokeAsync("reloadEnum", new object[] {
                        tEnum}, this.reloadEnumOperationCompleted, userState);
        }
        
        private void OnreloadEnumOperationCompleted(object arg) {
            if ((this.reloadEnumCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reloadEnumCompletedHandler(this, new reloadEnumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getValueLists", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public TValueList[] getValueLists(uint ValueLists) {
            object[] results = this.Invoke("getValueLists", new object[] {
                        ValueLists});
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
            if ((this.getValueListsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getValueListsCompletedHandler(this, new getValueListsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addInternalNumberEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public void addInternalNumberEntry(ref TInternalNumberEntry tEntry) {
            object[] results = this.Invoke("addInternalNumberEntry", new object[] {
                        tEntry});
            tEntry = ((TInternalNumberEntry)(results[0]));
        }
        public void addInternalNumberEntryAsync(TInternalNumberEntry tEntry) {
            this.addInternalNumberEntryAsync(tEntry, null);
        }
        
        public void addInternalNumberEntryAsync(TInternalNumberEntry tEntry, object userState) {
            if ((this.addInternalNumberEntryOperationCompleted == null)) {
                this.addInternalNumberEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddInternalNumberEntryOperationCompleted);
            }
            this.InvokeAsync("addInternalNumberEntry", new object[] {
                        tEntry}, this.addInternalNumberEntryOperationCompleted, userState);
        }
        
        private void OnaddInternalNumberEntryOperationCompleted(object arg) {
            if ((this.addInternalNumberEntryCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addInternalNumberEntryCompletedHandler(this, new addInternalNumberEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/deleteInternalNumberEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public void deleteInternalNumberEntry(int InternalNumberID) {
            this.Invoke("deleteInternalNumberEntry", new object[] {
                        InternalNumberID});
        }
        public void deleteInternalNumberEntryAsync(int InternalNumberID) {
            this.deleteInternalNumberEntryAsync(InternalNumberID, null);
        }
        
        public void deleteInternalNumberEntryAsync(int InternalNumberID, object userState) {
            if ((this.deleteInternalNumberEntryOperationCompleted == null)) {
                this.deleteInternalNumberEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteInternalNumberEntryOperationCompleted);
            }
            this.InvokeAsync("deleteInternalNumberEntry", new object[] {
                        InternalNumberID}, this.deleteInternalNumberEntryOperationCompleted, userState);
        }
        
        private void OndeleteInternalNumberEntryOperationCompleted(object arg) {
            if ((this.deleteInternalNumberEntryCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteInternalNumberEntryCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public TInternalNumberEnum getEnumByID(int InternalNumberID) {
            object[] results = this.Invoke("getEnumByID", new object[] {
                        InternalNumberID});
            return ((TInternalNumberEnum)(results[0]));
        }
        public void getEnumByIDAsync(int InternalNumberID) {
            this.getEnumByIDAsync(InternalNumberID, null);
        }
        
        public void getEnumByIDAsync(int InternalNumberID, object userState) {
            if ((this.getEnumByIDOperationCompleted == null)) {
                this.getEnumByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByIDOperationCompleted);
            }
            this.InvokeAsync("getEnumByID", new object[] {
                        InternalNumberID}, this.getEnumByIDOperationCompleted, userState);
        }
        
        private void OngetEnumByIDOperationCompleted(object arg) {
            if ((this.getEnumByIDCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByIDCompletedHandler(this, new getEnumByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByNumber", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public TInternalNumberEnum getEnumByNumber(string Number, TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumByNumber", new object[] {
                        Number,
                        orderByList});
            return ((TInternalNumberEnum)(results[0]));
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
            if ((this.getEnumByNumberCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByNumberCompletedHandler(this, new getEnumByNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnum", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public TInternalNumberEnum getEnum(TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnum", new object[] {
                        orderByList});
            return ((TInternalNumberEnum)(results[0]));
        }
        public void getEnumAsync(TOrderBy[] orderByList) {
            this.getEnumAsync(orderByList, null);
        }
        
        public void getEnumAsync(TOrderBy[] orderByList, object userState) {
            if ((this.getEnumOperationCompleted == null)) {
                this.getEnumOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumOperationCompleted);
            }
            this.InvokeAsync("getEnum", new object[] {
                        orderByList}, this.getEnumOperationCompleted, userState);
        }
        
        private void OngetEnumOperationCompleted(object arg) {
            if ((this.getEnumCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumCompletedHandler(this, new getEnumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByUserID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public TInternalNumberEnum getEnumByUserID(int UserID, TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumByUserID", new object[] {
                        UserID,
                        orderByList});
            return ((TInternalNumberEnum)(results[0]));
        }
        public void getEnumByUserIDAsync(int UserID, TOrderBy[] orderByList) {
            this.getEnumByUserIDAsync(UserID, orderByList, null);
        }
        
        public void getEnumByUserIDAsync(int UserID, TOrderBy[] orderByList, object userState) {
            if ((this.getEnumByUserIDOperationCompleted == null)) {
                this.getEnumByUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByUserIDOperationCompleted);
            }
            this.InvokeAsync("getEnumByUserID", new object[] {
                        UserID,
                        orderByList}, this.getEnumByUserIDOperationCompleted, userState);
        }
        
        private void OngetEnumByUserIDOperationCompleted(object arg) {
            if ((this.getEnumByUserIDCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByUserIDCompletedHandler(this, new getEnumByUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByGroupID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public TInternalNumberEnum getEnumByGroupID(int GroupID, TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumByGroupID", new object[] {
                        GroupID,
                        orderByList});
            return ((TInternalNumberEnum)(results[0]));
        }
        public void getEnumByGroupIDAsync(int GroupID, TOrderBy[] orderByList) {
            this.getEnumByGroupIDAsync(GroupID, orderByList, null);
        }
        
        public void getEnumByGroupIDAsync(int GroupID, TOrderBy[] orderByList, object userState) {
            if ((this.getEnumByGroupIDOperationCompleted == null)) {
                this.getEnumByGroupIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByGroupIDOperationCompleted);
            }
            this.InvokeAsync("getEnumByGroupID", new object[] {
                        GroupID,
                        orderByList}, this.getEnumByGroupIDOperationCompleted, userState);
        }
        
        private void OngetEnumByGroupIDOperationCompleted(object arg) {
            if ((this.getEnumByGroupIDCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByGroupIDCompletedHandler(this, new getEnumByGroupIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetValidPortBundlesForPublicNumber", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public TValidPortBundleEnum GetValidPortBundlesForPublicNumber(string number) {
            object[] results = this.Invoke("GetValidPortBundlesForPublicNumber", new object[] {
                        number});
            return ((TValidPortBundleEnum)(results[0]));
        }
        public void GetValidPortBundlesForPublicNumberAsync(string number) {
            this.GetValidPortBundlesForPublicNumberAsync(number, null);
        }
        
        public void GetValidPortBundlesForPublicNumberAsync(string number, object userState) {
            if ((this.GetValidPortBundlesForPublicNumberOperationCompleted == null)) {
                this.GetValidPortBundlesForPublicNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetValidPortBundlesForPublicNumberOperationCompleted);
            }
            this.InvokeAsync("GetValidPortBundlesForPublicNumber", new object[] {
                        number}, this.GetValidPortBundlesForPublicNumberOperationCompleted, userState);
        }
        
        private void OnGetValidPortBundlesForPublicNumberOperationCompleted(object arg) {
            if ((this.getValidPortBundle != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getValidPortBundle(this, new GetValidPortBundlesForPublicNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/CheckInternalNumber", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public bool CheckInternalNumber(string InternalNumber) {
            object[] results = this.Invoke("CheckInternalNumber", new object[] {
                        InternalNumber});
            return ((bool)(results[0]));
        }
        public void CheckInternalNumberAsync(string InternalNumber) {
            this.CheckInternalNumberAsync(InternalNumber, null);
        }
        
        public void CheckInternalNumberAsync(string InternalNumber, object userState) {
            if ((this.CheckInternalNumberOperationCompleted == null)) {
                this.CheckInternalNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInternalNumberOperationCompleted);
            }
            this.InvokeAsync("CheckInternalNumber", new object[] {
                        InternalNumber}, this.CheckInternalNumberOperationCompleted, userState);
        }
        
        private void OnCheckInternalNumberOperationCompleted(object arg) {
            if ((this.checkInternalNumber != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkInternalNumber(this, new CheckInternalNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetNextInternalNumber", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SoapHeader("IpPbxSoapHeaderValue")]
        public string GetNextInternalNumber(string InternalNumber) {
            object[] results = this.Invoke("GetNextInternalNumber", new object[] {
                        InternalNumber});
            return ((string)(results[0]));
        }
        public void GetNextInternalNumberAsync(string InternalNumber) {
            this.GetNextInternalNumberAsync(InternalNumber, null);
        }
        
        public void GetNextInternalNumberAsync(string InternalNumber, object userState) {
            if ((this.GetNextInternalNumberOperationCompleted == null)) {
                this.GetNextInternalNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNextInternalNumberOperationCompleted);
            }
            this.InvokeAsync("GetNextInternalNumber", new object[] {
                        InternalNumber}, this.GetNextInternalNumberOperationCompleted, userState);
        }
        
        private void OnGetNextInternalNumberOperationCompleted(object arg) {
            if ((this.getNextInternalNumber != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNextInternalNumber(this, new GetNextInternalNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
