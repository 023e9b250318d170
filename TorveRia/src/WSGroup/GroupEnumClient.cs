namespace TorveRia.WSGroup {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GroupEnumClient : System.ServiceModel.ClientBase<TorveRia.WSGroup.IGroupEnum>, TorveRia.WSGroup.IGroupEnum {
        
        public GroupEnumClient() {
        }
        
        public GroupEnumClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GroupEnumClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GroupEnumClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GroupEnumClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void Ping() {
            base.Channel.Ping();
        }
        
        public string[] GetSupportedClientVersions() {
            return base.Channel.GetSupportedClientVersions();
        }
        
        public int GetCurrentUserID() {
            return base.Channel.GetCurrentUserID();
        }
        
        public int GetCurrentUserName(out string UserName) {
            return base.Channel.GetCurrentUserName(out UserName);
        }
        
        public void CheckVersion() {
            base.Channel.CheckVersion();
        }
        
        public bool HasRole(TorveRia.WSGroup.BuildInRoles role) {
            return base.Channel.HasRole(role);
        }
        
        public string[] GetPossibleIpPbxUserNames() {
            return base.Channel.GetPossibleIpPbxUserNames();
        }
        
        public System.TimeSpan GetServerRequestTimeOut() {
            return base.Channel.GetServerRequestTimeOut();
        }
        
        public void Clear(System.Guid RowId) {
            base.Channel.Clear(RowId);
        }
        
        public TorveRia.WSGroup.TOrderBy[] getOrderByList() {
            return base.Channel.getOrderByList();
        }
        
        public void updateEntry(ref TorveRia.WSGroup.TGroupEnum.TGroupEntry tEntry, bool validateAndSave) {
            base.Channel.updateEntry(ref tEntry, validateAndSave);
        }
        
        public void updateEnum(ref TorveRia.WSGroup.TGroupEnum tEnum) {
            base.Channel.updateEnum(ref tEnum);
        }
        
        public void reloadEnum(ref TorveRia.WSGroup.TGroupEnum tEnum) {
            base.Channel.reloadEnum(ref tEnum);
        }
        
        public TorveRia.WSGroup.TValueList[] getValueLists(uint ValueLists) {
            return base.Channel.getValueLists(ValueLists);
        }
        
        public TorveRia.WSGroup.TGroupEnum.TGroupEntry addGroupByGroupID(System.Guid DataRowID, int GroupID) {
            return base.Channel.addGroupByGroupID(DataRowID, GroupID);
        }
        
        public TorveRia.WSGroup.TGroupEnum.TGroupEntry addGroupByGroupName(System.Guid DataRowID, string GroupName) {
            return base.Channel.addGroupByGroupName(DataRowID, GroupName);
        }
        
        public TorveRia.WSGroup.TSignalRelationEnum GetSignalRelations(TorveRia.WSGroup.TGroupEnum.TGroupEntry tEntry) {
            return base.Channel.GetSignalRelations(tEntry);
        }
        
        public void SetSignalRelations(TorveRia.WSGroup.TGroupEnum.TGroupEntry tEntry, TorveRia.WSGroup.TSignalRelationEnum tEntries) {
            base.Channel.SetSignalRelations(tEntry, tEntries);
        }
        
        public TorveRia.WSGroup.TGroupEnum getEnumByNameFilter(System.Guid aRowId, int firstRow, int maxRows, string szFilter, TorveRia.WSGroup.TOrderBy[] orderByList) {
            return base.Channel.getEnumByNameFilter(aRowId, firstRow, maxRows, szFilter, orderByList);
        }
        
        public TorveRia.WSGroup.TGroupEnum ExecuteNameFilter(string szFilter, bool forUpdate) {
            return base.Channel.ExecuteNameFilter(szFilter, forUpdate);
        }
        
        public TorveRia.WSGroup.TGroupEnum getEnumByInternalNameFilter(System.Guid aRowId, int firstRow, int maxRows, string szFilter, TorveRia.WSGroup.TOrderBy[] orderByList) {
            return base.Channel.getEnumByInternalNameFilter(aRowId, firstRow, maxRows, szFilter, orderByList);
        }
        
        public TorveRia.WSGroup.TGroupEnum getEnumByGroupIDFilter(System.Guid aRowId, int firstRow, int maxRows, int GroupID) {
            return base.Channel.getEnumByGroupIDFilter(aRowId, firstRow, maxRows, GroupID);
        }
        
        public TorveRia.WSGroup.TGroupEnum getEnumByGroupIDFilterEx(int GroupID, bool forUpdate) {
            return base.Channel.getEnumByGroupIDFilterEx(GroupID, forUpdate);
        }
        
        public TorveRia.WSGroup.TGroupEnum getEnumIsEveryoneGroups(System.Guid aRowId, int firstRow, int maxRows, bool IsEveryoneGroup) {
            return base.Channel.getEnumIsEveryoneGroups(aRowId, firstRow, maxRows, IsEveryoneGroup);
        }
        
        public bool IsGroupId(int groupId) {
            return base.Channel.IsGroupId(groupId);
        }
        
        public bool SetGroupCallDeliveryDisabledFlag(int groupId, int userId, bool value) {
            return base.Channel.SetGroupCallDeliveryDisabledFlag(groupId, userId, value);
        }
        
        public void ResetGroupCallDeliveryDisabledFlag(int? groupId) {
            base.Channel.ResetGroupCallDeliveryDisabledFlag(groupId);
        }
        
        public IpPbx.Configuration.Model.Entities.Membership[] GetMembershipList(int groupId) {
            return base.Channel.GetMembershipList(groupId);
        }
        
        public TorveRia.WSGroup.TPublicNumbersWithOwnersViewEnum GetPublicNumberWithOwnerView() {
            return base.Channel.GetPublicNumberWithOwnerView();
        }
        
        public TorveRia.WSGroup.TInternalNumbersWithOwnersViewEnum GetInternalNumberWithOwnerView() {
            return base.Channel.GetInternalNumberWithOwnerView();
        }
        
        public int GetLocalSiteID() {
            return base.Channel.GetLocalSiteID();
        }
    }
}
