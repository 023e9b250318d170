namespace TorveRia.WSConfigManager {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSConfigManager.IGlobalConfigEnum")]
    public interface IGlobalConfigEnum {
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/Ping", ReplyAction="http://tempuri.org/IGlobalConfigEnum/PingResponse")]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetSupportedClientVersionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetSupportedClientVersionsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetSupportedClientVersions();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetCurrentUserID", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetCurrentUserIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetCurrentUserIDTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetCurrentUserID();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetCurrentUserName", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetCurrentUserNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetCurrentUserNameTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetCurrentUserName(out string UserName);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/CheckVersion", ReplyAction="http://tempuri.org/IGlobalConfigEnum/CheckVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/CheckVersionTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CheckVersion();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/HasRole", ReplyAction="http://tempuri.org/IGlobalConfigEnum/HasRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/HasRoleTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool HasRole(BuildInRoles role);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetPossibleIpPbxUserNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetPossibleIpPbxUserNamesTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetPossibleIpPbxUserNames();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetServerRequestTimeOutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetServerRequestTimeOutTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.TimeSpan GetServerRequestTimeOut();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/Clear", ReplyAction="http://tempuri.org/IGlobalConfigEnum/ClearResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/ClearTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void Clear(System.Guid RowId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/getOrderByList", ReplyAction="http://tempuri.org/IGlobalConfigEnum/getOrderByListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/getOrderByListTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TOrderBy[] getOrderByList();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/CheckProfileFiles", ReplyAction="http://tempuri.org/IGlobalConfigEnum/CheckProfileFilesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/CheckProfileFilesTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CheckProfileFiles();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/AddInterests", ReplyAction="http://tempuri.org/IGlobalConfigEnum/AddInterestsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/AddInterestsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TInterest[] AddInterests(System.Guid SubscriberID, TInterest[] interests);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/RemoveSubscriber", ReplyAction="http://tempuri.org/IGlobalConfigEnum/RemoveSubscriberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/RemoveSubscriberTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void RemoveSubscriber(System.Guid SubscriberID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/CheckSubscriberInterests", ReplyAction="http://tempuri.org/IGlobalConfigEnum/CheckSubscriberInterestsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/CheckSubscriberInterestsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TInterest[] CheckSubscriberInterests(System.Guid SubscriberID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/InitTriggers", ReplyAction="http://tempuri.org/IGlobalConfigEnum/InitTriggersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/InitTriggersTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void InitTriggers();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/ReinitChangeTable", ReplyAction="http://tempuri.org/IGlobalConfigEnum/ReinitChangeTableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/ReinitChangeTableTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void ReinitChangeTable();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GrantRoleInstallAdministrator", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GrantRoleInstallAdministratorResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GrantRoleInstallAdministratorTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void GrantRoleInstallAdministrator();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/RevokeRoleInstallAdministrator", ReplyAction="http://tempuri.org/IGlobalConfigEnum/RevokeRoleInstallAdministratorResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/RevokeRoleInstallAdministratorTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void RevokeRoleInstallAdministrator();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/updateEntry", ReplyAction="http://tempuri.org/IGlobalConfigEnum/updateEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/updateEntryTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void updateEntry(ref TGlobalConfigEnum.TGlobalConfigEntry entry, bool validateAndSave);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/updateEnum", ReplyAction="http://tempuri.org/IGlobalConfigEnum/updateEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/updateEnumTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void updateEnum(ref TGlobalConfigEnum tEnum);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/UpdateResellerGlobalConfigEntry", ReplyAction="http://tempuri.org/IGlobalConfigEnum/UpdateResellerGlobalConfigEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/UpdateResellerGlobalConfigEntryTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void UpdateResellerGlobalConfigEntry(ResellerGlobalConfigEntry resellerGlobalConfigEntry);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/reloadEnum", ReplyAction="http://tempuri.org/IGlobalConfigEnum/reloadEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/reloadEnumTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TGlobalConfigEnum reloadEnum(ref TGlobalConfigEnum tEnum);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/getValueLists", ReplyAction="http://tempuri.org/IGlobalConfigEnum/getValueListsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/getValueListsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TValueList[] getValueLists(uint ValueLists);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/getEnum", ReplyAction="http://tempuri.org/IGlobalConfigEnum/getEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/getEnumTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TGlobalConfigEnum getEnum(System.Guid rowID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetEnumReadOnly", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetEnumReadOnlyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetEnumReadOnlyTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TGlobalConfigEnum GetEnumReadOnly(System.Guid rowId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetMaxRetentionDays", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetMaxRetentionDaysResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetMaxRetentionDaysTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetMaxRetentionDays();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetMaxRetentionDaysInfo", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetMaxRetentionDaysInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetMaxRetentionDaysInfoTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.MaxRetentions GetMaxRetentionDaysInfo();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/WriteGlobalConfigItem", ReplyAction="http://tempuri.org/IGlobalConfigEnum/WriteGlobalConfigItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/WriteGlobalConfigItemTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ResellerGlobalConfigEntry))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BuildInRoles))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorroTia.Exceptions.TException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.MaxRetentions))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.SystemConfigurationInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.OpenVpnServerSetupState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TInterest[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TInterest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TGlobalConfigEnum.TGlobalConfigEntry))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TGlobalConfigEnum))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TGlobalConfigEnum.TGlobalConfigEntry[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TServerPropertiesGeneralEnum))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TServerPropertiesRecordingEnum))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TServerPropertiesRecordingEnum.TServerPropertiesRecordingEntry[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TServerPropertiesRecordingEnum.TServerPropertiesRecordingEntry))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TServerPropertiesSipEnum))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TServerPropertiesSipEnum.TServerPropertiesSipEntry[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TServerPropertiesSipEnum.TServerPropertiesSipEntry))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.RemoteConnectorConfig))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.EndPoint))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.CertificateMode))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.FederationEndpointType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TOrderBy[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TOrderBy))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TEnum))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TValueList[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TValueList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TValueEntry[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TValueEntry))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItemList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.TCDSWorkItemAddUserPhoneCall))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.TCDSWorkItemAddUserPhoneCallbackRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.TCDSWorkItemCurrentPortDevice))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.TCDSWorkItemCurrentUserDevice))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.TCDSWorkItemDeletePhoneCallbackRequestByPeers))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.ItemType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.TCDSWorkItemReRegisterPortDevice))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.TCDSWorkItemReRegisterUserDevice))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.TCDSWorkItemRedialItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.TCDSWorkItemSetUserPhoneCallbackRequestState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Guid[]))]
        void WriteGlobalConfigItem(string section, string subsection, string key, object value);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/WriteGlobalConfigBinaryItem", ReplyAction="http://tempuri.org/IGlobalConfigEnum/WriteGlobalConfigBinaryItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/WriteGlobalConfigBinaryItemTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void WriteGlobalConfigBinaryItem(string section, string subsection, string key, byte[] value);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/ReadGlobalConfigItem", ReplyAction="http://tempuri.org/IGlobalConfigEnum/ReadGlobalConfigItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/ReadGlobalConfigItemTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ResellerGlobalConfigEntry))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BuildInRoles))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TorroTia.Exceptions.TException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.MaxRetentions))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.SystemConfigurationInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.OpenVpnServerSetupState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TInterest[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TInterest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TGlobalConfigEnum.TGlobalConfigEntry))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TGlobalConfigEnum))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TGlobalConfigEnum.TGlobalConfigEntry[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TServerPropertiesGeneralEnum))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TServerPropertiesRecordingEnum))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TServerPropertiesRecordingEnum.TServerPropertiesRecordingEntry[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TServerPropertiesRecordingEnum.TServerPropertiesRecordingEntry))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TServerPropertiesSipEnum))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TServerPropertiesSipEnum.TServerPropertiesSipEntry[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TServerPropertiesSipEnum.TServerPropertiesSipEntry))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.RemoteConnectorConfig))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.EndPoint))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.CertificateMode))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.FederationEndpointType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TOrderBy[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TOrderBy))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TEnum))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TValueList[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TValueList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TValueEntry[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TValueEntry))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItemList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.TCDSWorkItemAddUserPhoneCall))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.TCDSWorkItemAddUserPhoneCallbackRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.TCDSWorkItemCurrentPortDevice))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.TCDSWorkItemCurrentUserDevice))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.TCDSWorkItemDeletePhoneCallbackRequestByPeers))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.ItemType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.TCDSWorkItemReRegisterPortDevice))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.TCDSWorkItemReRegisterUserDevice))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.TCDSWorkItemRedialItem))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TCDSWorkItem.TCDSWorkItemSetUserPhoneCallbackRequestState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Guid[]))]
        object ReadGlobalConfigItem(string section, string subsection, string key);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/ReadGlobalConfigBinaryItem", ReplyAction="http://tempuri.org/IGlobalConfigEnum/ReadGlobalConfigBinaryItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/ReadGlobalConfigBinaryItemTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        byte[] ReadGlobalConfigBinaryItem(string section, string subsection, string key);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/DeleteGlobalConfigItem", ReplyAction="http://tempuri.org/IGlobalConfigEnum/DeleteGlobalConfigItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/DeleteGlobalConfigItemTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void DeleteGlobalConfigItem(string section, string subsection, string key);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetServerDataDirectoryUNC", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetServerDataDirectoryUNCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetServerDataDirectoryUNCTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetServerDataDirectoryUNC();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetUserRootDirectoryUNC", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetUserRootDirectoryUNCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetUserRootDirectoryUNCTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetUserRootDirectoryUNC();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/ProcessCDSWorkItemListAndChangeNotificationSubscriptions", ReplyAction="http://tempuri.org/IGlobalConfigEnum/ProcessCDSWorkItemListAndChangeNotificationSubscriptionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/ProcessCDSWorkItemListAndChangeNotificationSubscriptionsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool ProcessCDSWorkItemListAndChangeNotificationSubscriptions(System.Guid SubScriberID, ref TInterest[] addInterests, System.Guid[] removeSubscriptionIDs, TCDSWorkItemList workItemList);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/ProcessCDSWorkItemList", ReplyAction="http://tempuri.org/IGlobalConfigEnum/ProcessCDSWorkItemListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/ProcessCDSWorkItemListTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool ProcessCDSWorkItemList(TCDSWorkItemList workItemList);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetLicenseServer", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetLicenseServerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetLicenseServerTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetLicenseServer();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/SetLicenseServer", ReplyAction="http://tempuri.org/IGlobalConfigEnum/SetLicenseServerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/SetLicenseServerTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetLicenseServer(string server);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetLicenseServerPort", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetLicenseServerPortResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetLicenseServerPortTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetLicenseServerPort();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/SetLicenseServerPort", ReplyAction="http://tempuri.org/IGlobalConfigEnum/SetLicenseServerPortResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/SetLicenseServerPortTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetLicenseServerPort(int port);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/SetServerType", ReplyAction="http://tempuri.org/IGlobalConfigEnum/SetServerTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/SetServerTypeTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetServerType(int type);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetServerPropertiesGeneralEnum", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetServerPropertiesGeneralEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetServerPropertiesGeneralEnumTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TServerPropertiesGeneralEnum GetServerPropertiesGeneralEnum();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetServerPropertiesGeneral", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetServerPropertiesGeneralResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetServerPropertiesGeneralTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry GetServerPropertiesGeneral();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/SetServerPropertiesGeneral", ReplyAction="http://tempuri.org/IGlobalConfigEnum/SetServerPropertiesGeneralResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/SetServerPropertiesGeneralTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetServerPropertiesGeneral(TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry entry);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetServerPropertiesRecordingEnum", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetServerPropertiesRecordingEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetServerPropertiesRecordingEnumTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TServerPropertiesRecordingEnum GetServerPropertiesRecordingEnum();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetServerPropertiesRecording", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetServerPropertiesRecordingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetServerPropertiesRecordingTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TServerPropertiesRecordingEnum.TServerPropertiesRecordingEntry GetServerPropertiesRecording();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/SetServerPropertiesRecording", ReplyAction="http://tempuri.org/IGlobalConfigEnum/SetServerPropertiesRecordingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/SetServerPropertiesRecordingTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetServerPropertiesRecording(TServerPropertiesRecordingEnum.TServerPropertiesRecordingEntry entry);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetServerPropertiesSipEnum", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetServerPropertiesSipEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetServerPropertiesSipEnumTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TServerPropertiesSipEnum GetServerPropertiesSipEnum();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetServerPropertiesSip", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetServerPropertiesSipResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetServerPropertiesSipTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TServerPropertiesSipEnum.TServerPropertiesSipEntry GetServerPropertiesSip();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/SetServerPropertiesSip", ReplyAction="http://tempuri.org/IGlobalConfigEnum/SetServerPropertiesSipResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/SetServerPropertiesSipTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetServerPropertiesSip(TServerPropertiesSipEnum.TServerPropertiesSipEntry entry);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetRemoteConnectorConfig", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetRemoteConnectorConfigResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetRemoteConnectorConfigTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.RemoteConnectorConfig GetRemoteConnectorConfig();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/SaveRemoteConnectorConfig", ReplyAction="http://tempuri.org/IGlobalConfigEnum/SaveRemoteConnectorConfigResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/SaveRemoteConnectorConfigTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool SaveRemoteConnectorConfig(IpPbx.Configuration.Model.Entities.RemoteConnectorConfig config);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IGlobalConfigEnum/GetSystemConfigurationInfo", ReplyAction="http://tempuri.org/IGlobalConfigEnum/GetSystemConfigurationInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IGlobalConfigEnum/GetSystemConfigurationInfoTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.SystemConfigurationInfo GetSystemConfigurationInfo();
    }
}
