namespace TorveRia.WSFaxServerConfig {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSFaxServerConfig.IFaxServerConfigEnum")]
    public interface IFaxServerConfigEnum {
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/Ping", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/PingResponse")]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/GetSupportedClientVersionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/GetSupportedClientVersionsTExceptionFault" +
            "", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetSupportedClientVersions();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/GetCurrentUserID", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/GetCurrentUserIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/GetCurrentUserIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetCurrentUserID();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/GetCurrentUserName", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/GetCurrentUserNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/GetCurrentUserNameTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetCurrentUserName(out string UserName);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/CheckVersion", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/CheckVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/CheckVersionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void CheckVersion();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/HasRole", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/HasRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/HasRoleTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool HasRole(BuildInRoles role);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/GetPossibleIpPbxUserNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/GetPossibleIpPbxUserNamesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetPossibleIpPbxUserNames();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/GetServerRequestTimeOutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/GetServerRequestTimeOutTExceptionFault" +
            "", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        System.TimeSpan GetServerRequestTimeOut();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/Clear", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/ClearResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/ClearTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void Clear(System.Guid RowId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/getOrderByList", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/getOrderByListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/getOrderByListTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TOrderBy[] getOrderByList();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/updateEntry", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/updateEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/updateEntryTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void updateEntry(ref TFaxServerConfigEnum.TFaxServerConfigEntry entry, bool validateAndSave);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/updateEnum", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/updateEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/updateEnumTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void updateEnum(ref TFaxServerConfigEnum tEnum);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/reloadEnum", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/reloadEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/reloadEnumTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void reloadEnum(ref TFaxServerConfigEnum tEnum);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/getValueLists", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/getValueListsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/getValueListsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TValueList[] getValueLists(uint ValueLists);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/GetEnum", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/GetEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/GetEnumTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TFaxServerConfigEnum GetEnum(bool IncludeChannels, bool IncludePrinters);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/GetEnumNotForUpdate", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/GetEnumNotForUpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/GetEnumNotForUpdateTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TFaxServerConfigEnum GetEnumNotForUpdate(bool IncludeChannels, bool IncludePrinters);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/GetServerInfo", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/GetServerInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/GetServerInfoTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TFaxServerInfo GetServerInfo();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/GetServerStatusString", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/GetServerStatusStringResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/GetServerStatusStringTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string GetServerStatusString();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/getFaxChannelStatusEntry", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/getFaxChannelStatusEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/getFaxChannelStatusEntryTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TFaxChannelStatusEnum.TFaxChannelStatusEntry getFaxChannelStatusEntry(int ChannelID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/setFaxChannelStatusEntry", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/setFaxChannelStatusEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/setFaxChannelStatusEntryTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void setFaxChannelStatusEntry(int ChannelID, TFaxChannelStatusEnum.TFaxChannelStatusEntry entry);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/GetFaxChannelStatusEnum", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/GetFaxChannelStatusEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/GetFaxChannelStatusEnumTExceptionFault" +
            "", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TFaxChannelStatusEnum GetFaxChannelStatusEnum();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/FillFeatureList", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/FillFeatureListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/FillFeatureListTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string FillFeatureList(int UserID, ref TFeature[] Features);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/GetFaxFwdTableView", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/GetFaxFwdTableViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/GetFaxFwdTableViewTExceptionFault" +
            "", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TFaxFwdTableViewEnum GetFaxFwdTableView();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/GetTotalLicenses", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/GetTotalLicensesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/GetTotalLicensesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetTotalLicenses(out uint EffectiveTotalFaxUsers, out uint EffectiveTotalFaxChannels);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/GetLastJournalPrintTime", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/GetLastJournalPrintTimeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/GetLastJournalPrintTimeTExceptionFault" +
            "", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        System.DateTime GetLastJournalPrintTime();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/SetLastJournalPrintTime", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/SetLastJournalPrintTimeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/SetLastJournalPrintTimeTExceptionFault" +
            "", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetLastJournalPrintTime(System.DateTime printTime);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/GetAvailableLicenses", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/GetAvailableLicensesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/GetAvailableLicensesTExceptionFault" +
            "", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetAvailableLicenses();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/GetTotalLicensesCloudLicensed", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/GetTotalLicensesCloudLicensedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/GetTotalLicensesCloudLicensedTExceptionFault" +
            "", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetTotalLicensesCloudLicensed();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFaxServerConfigEnum/GetNumberOfAvailableFaxChannels", ReplyAction="http://tempuri.org/IFaxServerConfigEnum/GetNumberOfAvailableFaxChannelsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerConfigEnum/GetNumberOfAvailableFaxChannelsTExceptionFault" +
            "", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.CurrentAvailableCount GetNumberOfAvailableFaxChannels();
    }
}
