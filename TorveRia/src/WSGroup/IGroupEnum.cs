namespace TorveRia.WSGroup {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSGroup.IGroupEnum")]
    public interface IGroupEnum {
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/Ping", ReplyAction="http://tempuri.org/IGroupEnum/PingResponse")]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IGroupEnum/GetSupportedClientVersionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/GetSupportedClientVersionsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetSupportedClientVersions();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/GetCurrentUserID", ReplyAction="http://tempuri.org/IGroupEnum/GetCurrentUserIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/GetCurrentUserIDTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetCurrentUserID();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/GetCurrentUserName", ReplyAction="http://tempuri.org/IGroupEnum/GetCurrentUserNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/GetCurrentUserNameTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetCurrentUserName(out string UserName);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/CheckVersion", ReplyAction="http://tempuri.org/IGroupEnum/CheckVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/CheckVersionTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CheckVersion();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/HasRole", ReplyAction="http://tempuri.org/IGroupEnum/HasRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/HasRoleTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool HasRole(TorveRia.WSGroup.BuildInRoles role);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IGroupEnum/GetPossibleIpPbxUserNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/GetPossibleIpPbxUserNamesTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetPossibleIpPbxUserNames();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IGroupEnum/GetServerRequestTimeOutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/GetServerRequestTimeOutTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.TimeSpan GetServerRequestTimeOut();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/Clear", ReplyAction="http://tempuri.org/IGroupEnum/ClearResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/ClearTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void Clear(System.Guid RowId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/getOrderByList", ReplyAction="http://tempuri.org/IGroupEnum/getOrderByListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/getOrderByListTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSGroup.TOrderBy[] getOrderByList();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/updateEntry", ReplyAction="http://tempuri.org/IGroupEnum/updateEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/updateEntryTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void updateEntry(ref TorveRia.WSGroup.TGroupEnum.TGroupEntry tEntry, bool validateAndSave);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/updateEnum", ReplyAction="http://tempuri.org/IGroupEnum/updateEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/updateEnumTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void updateEnum(ref TorveRia.WSGroup.TGroupEnum tEnum);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/reloadEnum", ReplyAction="http://tempuri.org/IGroupEnum/reloadEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/reloadEnumTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void reloadEnum(ref TorveRia.WSGroup.TGroupEnum tEnum);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/getValueLists", ReplyAction="http://tempuri.org/IGroupEnum/getValueListsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/getValueListsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSGroup.TValueList[] getValueLists(uint ValueLists);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/addGroupByGroupID", ReplyAction="http://tempuri.org/IGroupEnum/addGroupByGroupIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/addGroupByGroupIDTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSGroup.TGroupEnum.TGroupEntry addGroupByGroupID(System.Guid DataRowID, int GroupID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/addGroupByGroupName", ReplyAction="http://tempuri.org/IGroupEnum/addGroupByGroupNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/addGroupByGroupNameTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSGroup.TGroupEnum.TGroupEntry addGroupByGroupName(System.Guid DataRowID, string GroupName);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/GetSignalRelations", ReplyAction="http://tempuri.org/IGroupEnum/GetSignalRelationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/GetSignalRelationsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSGroup.TSignalRelationEnum GetSignalRelations(TorveRia.WSGroup.TGroupEnum.TGroupEntry tEntry);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/SetSignalRelations", ReplyAction="http://tempuri.org/IGroupEnum/SetSignalRelationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/SetSignalRelationsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetSignalRelations(TorveRia.WSGroup.TGroupEnum.TGroupEntry tEntry, TorveRia.WSGroup.TSignalRelationEnum tEntries);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/getEnumByNameFilter", ReplyAction="http://tempuri.org/IGroupEnum/getEnumByNameFilterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/getEnumByNameFilterTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSGroup.TGroupEnum getEnumByNameFilter(System.Guid aRowId, int firstRow, int maxRows, string szFilter, TorveRia.WSGroup.TOrderBy[] orderByList);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/ExecuteNameFilter", ReplyAction="http://tempuri.org/IGroupEnum/ExecuteNameFilterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/ExecuteNameFilterTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSGroup.TGroupEnum ExecuteNameFilter(string szFilter, bool forUpdate);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/getEnumByInternalNameFilter", ReplyAction="http://tempuri.org/IGroupEnum/getEnumByInternalNameFilterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/getEnumByInternalNameFilterTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSGroup.TGroupEnum getEnumByInternalNameFilter(System.Guid aRowId, int firstRow, int maxRows, string szFilter, TorveRia.WSGroup.TOrderBy[] orderByList);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/getEnumByGroupIDFilter", ReplyAction="http://tempuri.org/IGroupEnum/getEnumByGroupIDFilterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/getEnumByGroupIDFilterTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSGroup.TGroupEnum getEnumByGroupIDFilter(System.Guid aRowId, int firstRow, int maxRows, int GroupID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/getEnumByGroupIDFilterEx", ReplyAction="http://tempuri.org/IGroupEnum/getEnumByGroupIDFilterExResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/getEnumByGroupIDFilterExTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSGroup.TGroupEnum getEnumByGroupIDFilterEx(int GroupID, bool forUpdate);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/getEnumIsEveryoneGroups", ReplyAction="http://tempuri.org/IGroupEnum/getEnumIsEveryoneGroupsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/getEnumIsEveryoneGroupsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSGroup.TGroupEnum getEnumIsEveryoneGroups(System.Guid aRowId, int firstRow, int maxRows, bool IsEveryoneGroup);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/IsGroupId", ReplyAction="http://tempuri.org/IGroupEnum/IsGroupIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/IsGroupIdTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool IsGroupId(int groupId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/SetGroupCallDeliveryDisabledFlag", ReplyAction="http://tempuri.org/IGroupEnum/SetGroupCallDeliveryDisabledFlagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/SetGroupCallDeliveryDisabledFlagTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool SetGroupCallDeliveryDisabledFlag(int groupId, int userId, bool value);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/ResetGroupCallDeliveryDisabledFlag", ReplyAction="http://tempuri.org/IGroupEnum/ResetGroupCallDeliveryDisabledFlagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/ResetGroupCallDeliveryDisabledFlagTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void ResetGroupCallDeliveryDisabledFlag(System.Nullable<int> groupId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/GetMembershipList", ReplyAction="http://tempuri.org/IGroupEnum/GetMembershipListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/GetMembershipListTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.Membership[] GetMembershipList(int groupId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/GetPublicNumberWithOwnerView", ReplyAction="http://tempuri.org/IGroupEnum/GetPublicNumberWithOwnerViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/GetPublicNumberWithOwnerViewTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSGroup.TPublicNumbersWithOwnersViewEnum GetPublicNumberWithOwnerView();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/GetInternalNumberWithOwnerView", ReplyAction="http://tempuri.org/IGroupEnum/GetInternalNumberWithOwnerViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/GetInternalNumberWithOwnerViewTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSGroup.TInternalNumbersWithOwnersViewEnum GetInternalNumberWithOwnerView();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGroupEnum/GetLocalSiteID", ReplyAction="http://tempuri.org/IGroupEnum/GetLocalSiteIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGroupEnum/GetLocalSiteIDTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetLocalSiteID();
    }
}
