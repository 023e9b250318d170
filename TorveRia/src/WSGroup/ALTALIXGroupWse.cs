namespace TorveRia.WSGroup {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using Microsoft.Web.Services3;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXGroupSoap", Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ALTALIXGroupWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderByListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback reloadEnumOperationCompleted;
        
        private System.Threading.SendOrPostCallback getValueListsOperationCompleted;
        
        private System.Threading.SendOrPostCallback addGroupByGroupIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addGroupByGroupNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSignalRelationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSignalRelationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumByNameFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumByInternalNameFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumByGroupIDFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumIsEveryoneGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPublicNumberWithOwnerViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInternalNumberWithOwnerViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocalSiteIDOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public ALTALIXGroupWse() {
            this.Url = global::TorveRia.Properties.Settings.Default.TorveRia_WSGroup_ALTALIXGroup;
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
        
        public event addGroupByGroupIDCompletedEventHandler addGroupByGroupIDCompleted;
        
        public event addGroupByGroupNameCompletedEventHandler addGroupByGroupNameCompleted;
        
        public event GetSignalRelationsCompletedEventHandler GetSignalRelationsCompleted;
        
        public event SetSignalRelationsCompletedEventHandler SetSignalRelationsCompleted;
        
        public event getEnumByNameFilterCompletedEventHandler getEnumByNameFilterCompleted;
        
        public event getEnumByInternalNameFilterCompletedEventHandler getEnumByInternalNameFilterCompleted;
        
        public event getEnumByGroupIDFilterCompletedEventHandler getEnumByGroupIDFilterCompleted;
        
        public event getEnumIsEveryoneGroupsCompletedEventHandler getEnumIsEveryoneGroupsCompleted;
        
        public event GetPublicNumberWithOwnerViewCompletedEventHandler GetPublicNumberWithOwnerViewCompleted;
        
        public event GetInternalNumberWithOwnerViewCompletedEventHandler GetInternalNumberWithOwnerViewCompleted;
        
        public event GetLocalSiteIDCompletedEventHandler GetLocalSiteIDCompleted;

        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/checkSecurity", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/updateEntry", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void updateEntry(ref TGroupEntry entry, bool validateAndSave) {
            object[] results = this.Invoke("updateEntry", new object[] {
                        entry,
                        validateAndSave});
            entry = ((TGroupEntry)(results[0]));
        }
        
        public void updateEntryAsync(TGroupEntry entry, bool validateAndSave) {
            this.updateEntryAsync(entry, validateAndSave, null);
        }
        
        public void updateEntryAsync(TGroupEntry entry, bool validateAndSave, object userState) {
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
        public void updateEnum(ref TGroupEnum tEnum) {
            object[] results = this.Invoke("updateEnum", new object[] {
                        tEnum});
            tEnum = ((TGroupEnum)(results[0]));
        }
        
        public void updateEnumAsync(TGroupEnum tEnum) {
            this.updateEnumAsync(tEnum, null);
        }
        
        public void updateEnumAsync(TGroupEnum tEnum, object userState) {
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
        public TGroupEnum reloadEnum(ref TGroupEnum tEnum) {
            object[] results = this.Invoke("reloadEnum", new object[] {
                        tEnum});
            tEnum = ((TGroupEnum)(results[1]));
            return ((TGroupEnum)(results[0]));
        }
        
        public void reloadEnumAsync(TGroupEnum tEnum) {
            this.reloadEnumAsync(tEnum, null);
        }
        
        public void reloadEnumAsync(TGroupEnum tEnum, object userState) {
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addGroupByGroupID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TGroupEntry addGroupByGroupID(System.Guid DataRowID, int GroupID) {
            object[] results = this.Invoke("addGroupByGroupID", new object[] {
                        DataRowID,
                        GroupID});
            return ((TGroupEntry)(results[0]));
        }
        
        public void addGroupByGroupIDAsync(System.Guid DataRowID, int GroupID) {
            this.addGroupByGroupIDAsync(DataRowID, GroupID, null);
        }
        
        public void addGroupByGroupIDAsync(System.Guid DataRowID, int GroupID, object userState) {
            if ((this.addGroupByGroupIDOperationCompleted == null)) {
                this.addGroupByGroupIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddGroupByGroupIDOperationCompleted);
            }
            this.InvokeAsync("addGroupByGroupID", new object[] {
                        DataRowID,
                        GroupID}, this.addGroupByGroupIDOperationCompleted, userState);
        }
        
        private void OnaddGroupByGroupIDOperationCompleted(object arg) {
            if ((this.addGroupByGroupIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addGroupByGroupIDCompleted(this, new addGroupByGroupIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/addGroupByGroupName", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TGroupEntry addGroupByGroupName(System.Guid DataRowID, string GroupName) {
            object[] results = this.Invoke("addGroupByGroupName", new object[] {
                        DataRowID,
                        GroupName});
            return ((TGroupEntry)(results[0]));
        }
        
        public void addGroupByGroupNameAsync(System.Guid DataRowID, string GroupName) {
            this.addGroupByGroupNameAsync(DataRowID, GroupName, null);
        }
        
        public void addGroupByGroupNameAsync(System.Guid DataRowID, string GroupName, object userState) {
            if ((this.addGroupByGroupNameOperationCompleted == null)) {
                this.addGroupByGroupNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddGroupByGroupNameOperationCompleted);
            }
            this.InvokeAsync("addGroupByGroupName", new object[] {
                        DataRowID,
                        GroupName}, this.addGroupByGroupNameOperationCompleted, userState);
        }
        
        private void OnaddGroupByGroupNameOperationCompleted(object arg) {
            if ((this.addGroupByGroupNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addGroupByGroupNameCompleted(this, new addGroupByGroupNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetSignalRelations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TSignalRelationEnum GetSignalRelations(TGroupEntry tEntry) {
            object[] results = this.Invoke("GetSignalRelations", new object[] {
                        tEntry});
            return ((TSignalRelationEnum)(results[0]));
        }
        
        public void GetSignalRelationsAsync(TGroupEntry tEntry) {
            this.GetSignalRelationsAsync(tEntry, null);
        }
        
        public void GetSignalRelationsAsync(TGroupEntry tEntry, object userState) {
            if ((this.GetSignalRelationsOperationCompleted == null)) {
                this.GetSignalRelationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSignalRelationsOperationCompleted);
            }
            this.InvokeAsync("GetSignalRelations", new object[] {
                        tEntry}, this.GetSignalRelationsOperationCompleted, userState);
        }
        
        private void OnGetSignalRelationsOperationCompleted(object arg) {
            if ((this.GetSignalRelationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSignalRelationsCompleted(this, new GetSignalRelationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetSignalRelations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void SetSignalRelations(TGroupEntry tEntry, TSignalRelationEnum tEntries) {
            this.Invoke("SetSignalRelations", new object[] {
                        tEntry,
                        tEntries});
        }
        
        public void SetSignalRelationsAsync(TGroupEntry tEntry, TSignalRelationEnum tEntries) {
            this.SetSignalRelationsAsync(tEntry, tEntries, null);
        }
        
        public void SetSignalRelationsAsync(TGroupEntry tEntry, TSignalRelationEnum tEntries, 
                    object userState) {
            if ((this.SetSignalRelationsOperationCompleted == null)) {
                this.SetSignalRelationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetSignalRelationsOperationCompleted);
            }
            this.InvokeAsync("SetSignalRelations", new object[] {
                        tEntry,
                        tEntries}, this.SetSignalRelationsOperationCompleted, userState);
        }
        
        private void OnSetSignalRelationsOperationCompleted(object arg) {
            if ((this.SetSignalRelationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetSignalRelationsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByNameFilter", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TGroupEnum getEnumByNameFilter(System.Guid aRowId, int firstRow, int maxRows, string szFilter, TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumByNameFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        orderByList});
            return ((TGroupEnum)(results[0]));
        }
        
        public void getEnumByNameFilterAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, TOrderBy[] orderByList) {
            this.getEnumByNameFilterAsync(aRowId, firstRow, maxRows, szFilter, orderByList, null);
        }
        
        public void getEnumByNameFilterAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, TOrderBy[] orderByList, object userState) {
            if ((this.getEnumByNameFilterOperationCompleted == null)) {
                this.getEnumByNameFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByNameFilterOperationCompleted);
            }
            this.InvokeAsync("getEnumByNameFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        orderByList}, this.getEnumByNameFilterOperationCompleted, userState);
        }
        
        private void OngetEnumByNameFilterOperationCompleted(object arg) {
            if ((this.getEnumByNameFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByNameFilterCompleted(this, new getEnumByNameFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByInternalNameFilter", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TGroupEnum getEnumByInternalNameFilter(System.Guid aRowId, int firstRow, int maxRows, string szFilter, TOrderBy[] orderByList) {
            object[] results = this.Invoke("getEnumByInternalNameFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        orderByList});
            return ((TGroupEnum)(results[0]));
        }
        
        public void getEnumByInternalNameFilterAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, TOrderBy[] orderByList) {
            this.getEnumByInternalNameFilterAsync(aRowId, firstRow, maxRows, szFilter, orderByList, null);
        }
        
        public void getEnumByInternalNameFilterAsync(System.Guid aRowId, int firstRow, int maxRows, string szFilter, TOrderBy[] orderByList, object userState) {
            if ((this.getEnumByInternalNameFilterOperationCompleted == null)) {
                this.getEnumByInternalNameFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByInternalNameFilterOperationCompleted);
            }
            this.InvokeAsync("getEnumByInternalNameFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        szFilter,
                        orderByList}, this.getEnumByInternalNameFilterOperationCompleted, userState);
        }
        
        private void OngetEnumByInternalNameFilterOperationCompleted(object arg) {
            if ((this.getEnumByInternalNameFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByInternalNameFilterCompleted(this, new getEnumByInternalNameFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumByGroupIDFilter", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TGroupEnum getEnumByGroupIDFilter(System.Guid aRowId, int firstRow, int maxRows, int GroupID) {
            object[] results = this.Invoke("getEnumByGroupIDFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        GroupID});
            return ((TGroupEnum)(results[0]));
        }
        
        public void getEnumByGroupIDFilterAsync(System.Guid aRowId, int firstRow, int maxRows, int GroupID) {
            this.getEnumByGroupIDFilterAsync(aRowId, firstRow, maxRows, GroupID, null);
        }
        
        public void getEnumByGroupIDFilterAsync(System.Guid aRowId, int firstRow, int maxRows, 
                    int GroupID, object userState) {
            if ((this.getEnumByGroupIDFilterOperationCompleted == null)) {
                this.getEnumByGroupIDFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumByGroupIDFilterOperationCompleted);
            }
            this.InvokeAsync("getEnumByGroupIDFilter", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        GroupID}, this.getEnumByGroupIDFilterOperationCompleted, userState);
        }
        
        private void OngetEnumByGroupIDFilterOperationCompleted(object arg) {
            if ((this.getEnumByGroupIDFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumByGroupIDFilterCompleted(this, new getEnumByGroupIDFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getEnumIsEveryoneGroups", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TGroupEnum getEnumIsEveryoneGroups(System.Guid aRowId, int firstRow, int maxRows, bool IsEveryoneGroup) {
            object[] results = this.Invoke("getEnumIsEveryoneGroups", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        IsEveryoneGroup});
            return ((TGroupEnum)(results[0]));
        }
        
        public void getEnumIsEveryoneGroupsAsync(System.Guid aRowId, int firstRow, int maxRows, bool IsEveryoneGroup) {
            this.getEnumIsEveryoneGroupsAsync(aRowId, firstRow, maxRows, IsEveryoneGroup, null);
        }
        
        public void getEnumIsEveryoneGroupsAsync(System.Guid aRowId, int firstRow, int maxRows, 
                    bool IsEveryoneGroup, object userState) {
            if ((this.getEnumIsEveryoneGroupsOperationCompleted == null)) {
                this.getEnumIsEveryoneGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumIsEveryoneGroupsOperationCompleted);
            }
            this.InvokeAsync("getEnumIsEveryoneGroups", new object[] {
                        aRowId,
                        firstRow,
                        maxRows,
                        IsEveryoneGroup}, this.getEnumIsEveryoneGroupsOperationCompleted, userState);
        }
        
        private void OngetEnumIsEveryoneGroupsOperationCompleted(object arg) {
            if ((this.getEnumIsEveryoneGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumIsEveryoneGroupsCompleted(this, new getEnumIsEveryoneGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPublicNumberWithOwnerView", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TPublicNumbersWithOwnersViewEnum GetPublicNumberWithOwnerView() {
            object[] results = this.Invoke("GetPublicNumberWithOwnerView", new object[0]);
            return ((TPublicNumbersWithOwnersViewEnum)(results[0]));
        }
        
        public void GetPublicNumberWithOwnerViewAsync() {
            this.GetPublicNumberWithOwnerViewAsync(null);
        }
        
        public void GetPublicNumberWithOwnerViewAsync(object userState) {
            if ((this.GetPublicNumberWithOwnerViewOperationCompleted == null)) {
                this.GetPublicNumberWithOwnerViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPublicNumberWithOwnerViewOperationCompleted);
            }
            this.InvokeAsync("GetPublicNumberWithOwnerView", new object[0], this.GetPublicNumberWithOwnerViewOperationCompleted, userState);
        }
        
        private void OnGetPublicNumberWithOwnerViewOperationCompleted(object arg) {
            if ((this.GetPublicNumberWithOwnerViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPublicNumberWithOwnerViewCompleted(this, new GetPublicNumberWithOwnerViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetInternalNumberWithOwnerView", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TInternalNumbersWithOwnersViewEnum GetInternalNumberWithOwnerView() {
            object[] results = this.Invoke("GetInternalNumberWithOwnerView", new object[0]);
            return ((TInternalNumbersWithOwnersViewEnum)(results[0]));
        }
        
        public void GetInternalNumberWithOwnerViewAsync() {
            this.GetInternalNumberWithOwnerViewAsync(null);
        }
        
        public void GetInternalNumberWithOwnerViewAsync(object userState) {
            if ((this.GetInternalNumberWithOwnerViewOperationCompleted == null)) {
                this.GetInternalNumberWithOwnerViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInternalNumberWithOwnerViewOperationCompleted);
            }
            this.InvokeAsync("GetInternalNumberWithOwnerView", new object[0], this.GetInternalNumberWithOwnerViewOperationCompleted, userState);
        }
        
        private void OnGetInternalNumberWithOwnerViewOperationCompleted(object arg) {
            if ((this.GetInternalNumberWithOwnerViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInternalNumberWithOwnerViewCompleted(this, new GetInternalNumberWithOwnerViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetLocalSiteID", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int GetLocalSiteID() {
            object[] results = this.Invoke("GetLocalSiteID", new object[0]);
            return ((int)(results[0]));
        }
        
        public void GetLocalSiteIDAsync() {
            this.GetLocalSiteIDAsync(null);
        }
        
        public void GetLocalSiteIDAsync(object userState) {
            if ((this.GetLocalSiteIDOperationCompleted == null)) {
                this.GetLocalSiteIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocalSiteIDOperationCompleted);
            }
            this.InvokeAsync("GetLocalSiteID", new object[0], this.GetLocalSiteIDOperationCompleted, userState);
        }
        
        private void OnGetLocalSiteIDOperationCompleted(object arg) {
            if ((this.GetLocalSiteIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLocalSiteIDCompleted(this, new GetLocalSiteIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
