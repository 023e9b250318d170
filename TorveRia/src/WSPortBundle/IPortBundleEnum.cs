namespace TorveRia.WSPortBundle {
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSPortBundle.IPortBundleEnum")]
    public interface IPortBundleEnum {
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/Ping", ReplyAction="http://tempuri.org/IPortBundleEnum/PingResponse")]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IPortBundleEnum/GetSupportedClientVersionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetSupportedClientVersionsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetSupportedClientVersions();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetCurrentUserID", ReplyAction="http://tempuri.org/IPortBundleEnum/GetCurrentUserIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetCurrentUserIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetCurrentUserID();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetCurrentUserName", ReplyAction="http://tempuri.org/IPortBundleEnum/GetCurrentUserNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetCurrentUserNameTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetCurrentUserName(out string UserName);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/CheckVersion", ReplyAction="http://tempuri.org/IPortBundleEnum/CheckVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/CheckVersionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void CheckVersion();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/HasRole", ReplyAction="http://tempuri.org/IPortBundleEnum/HasRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/HasRoleTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool HasRole(BuildInRoles role);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IPortBundleEnum/GetPossibleIpPbxUserNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetPossibleIpPbxUserNamesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetPossibleIpPbxUserNames();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IPortBundleEnum/GetServerRequestTimeOutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetServerRequestTimeOutTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        System.TimeSpan GetServerRequestTimeOut();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/Clear", ReplyAction="http://tempuri.org/IPortBundleEnum/ClearResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/ClearTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void Clear(System.Guid RowId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/getOrderByList", ReplyAction="http://tempuri.org/IPortBundleEnum/getOrderByListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/getOrderByListTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TOrderBy[] getOrderByList();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/updateEntry", ReplyAction="http://tempuri.org/IPortBundleEnum/updateEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/updateEntryTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void updateEntry(ref TPortBundleEnum.TPortBundleEntry entry, bool validateAndSave);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/updateEnum", ReplyAction="http://tempuri.org/IPortBundleEnum/updateEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/updateEnumTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void updateEnum(ref TPortBundleEnum tEnum);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/reloadEnum", ReplyAction="http://tempuri.org/IPortBundleEnum/reloadEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/reloadEnumTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void reloadEnum(ref TPortBundleEnum tEnum);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/getValueLists", ReplyAction="http://tempuri.org/IPortBundleEnum/getValueListsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/getValueListsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TValueList[] getValueLists(uint ValueLists);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetNewBundleEntryWithDefaults", ReplyAction="http://tempuri.org/IPortBundleEnum/GetNewBundleEntryWithDefaultsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetNewBundleEntryWithDefaultsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TPortBundleEnum.TPortBundleEntry GetNewBundleEntryWithDefaults(IpPbx.Configuration.Model.Info.PortBundleType portBundleType);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/getEnumByID", ReplyAction="http://tempuri.org/IPortBundleEnum/getEnumByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/getEnumByIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TPortBundleEnum getEnumByID(int PortBundleID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetEnumByIdEx", ReplyAction="http://tempuri.org/IPortBundleEnum/GetEnumByIdExResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetEnumByIdExTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TPortBundleEnum GetEnumByIdEx(int portBundleId, bool forUpdate);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/getEnumByLocationID", ReplyAction="http://tempuri.org/IPortBundleEnum/getEnumByLocationIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/getEnumByLocationIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TPortBundleEnum getEnumByLocationID(int LocationID, TOrderBy[] orderByList);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/getEnumByName", ReplyAction="http://tempuri.org/IPortBundleEnum/getEnumByNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/getEnumByNameTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TPortBundleEnum getEnumByName(string name, TOrderBy[] orderByList);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/getEnumByType", ReplyAction="http://tempuri.org/IPortBundleEnum/getEnumByTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/getEnumByTypeTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TPortBundleEnum getEnumByType(IpPbx.Configuration.Model.Info.PortBundleType portBundleType, TOrderBy[] orderByList);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/getEnumAll", ReplyAction="http://tempuri.org/IPortBundleEnum/getEnumAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/getEnumAllTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TPortBundleEnum getEnumAll(TOrderBy[] orderByList);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/AddRoutedNumbers", ReplyAction="http://tempuri.org/IPortBundleEnum/AddRoutedNumbersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/AddRoutedNumbersTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void AddRoutedNumbers(TRoutedNumberEnum.TRoutedNumberEntry[] tEntries);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/DeleteRoutedNumbers", ReplyAction="http://tempuri.org/IPortBundleEnum/DeleteRoutedNumbersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/DeleteRoutedNumbersTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void DeleteRoutedNumbers(int[] RoutedNumberIDs);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetRoutedNumberIDsWithDescriptionLike", ReplyAction="http://tempuri.org/IPortBundleEnum/GetRoutedNumberIDsWithDescriptionLikeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetRoutedNumberIDsWithDescriptionLikeTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int[] GetRoutedNumberIDsWithDescriptionLike(string Description);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetRoutedNumbers", ReplyAction="http://tempuri.org/IPortBundleEnum/GetRoutedNumbersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetRoutedNumbersTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TRoutedNumberEnum GetRoutedNumbers(TPortBundleEnum.TPortBundleEntry tEntry);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/SetRoutedNumbers", ReplyAction="http://tempuri.org/IPortBundleEnum/SetRoutedNumbersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/SetRoutedNumbersTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetRoutedNumbers(TPortBundleEnum.TPortBundleEntry tEntry, TRoutedNumberEnum tEntries);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetAllProviderProfiles", ReplyAction="http://tempuri.org/IPortBundleEnum/GetAllProviderProfilesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetAllProviderProfilesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TProviderProfileEnum GetAllProviderProfiles();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetProviderProfileInfos", ReplyAction="http://tempuri.org/IPortBundleEnum/GetProviderProfileInfosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetProviderProfileInfosTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.ProviderProfileInfo[] GetProviderProfileInfos(System.Nullable<IpPbx.Configuration.Model.Info.PortBundleType> portBundleType);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetProviderProfileByID", ReplyAction="http://tempuri.org/IPortBundleEnum/GetProviderProfileByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetProviderProfileByIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TProviderProfileEnum GetProviderProfileByID(string providerID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetProviderProfileByPortBundleType", ReplyAction="http://tempuri.org/IPortBundleEnum/GetProviderProfileByPortBundleTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetProviderProfileByPortBundleTypeTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TProviderProfileEnum GetProviderProfileByPortBundleType(int Type);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetAllNumberFormatProfiles", ReplyAction="http://tempuri.org/IPortBundleEnum/GetAllNumberFormatProfilesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetAllNumberFormatProfilesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TNumberProfileEnum GetAllNumberFormatProfiles();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetNumberFormatProfileByID", ReplyAction="http://tempuri.org/IPortBundleEnum/GetNumberFormatProfileByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetNumberFormatProfileByIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TNumberProfileEnum GetNumberFormatProfileByID(string providerID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetStaticPSK", ReplyAction="http://tempuri.org/IPortBundleEnum/GetStaticPSKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetStaticPSKTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        byte[] GetStaticPSK(int PortID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/SetStaticPSK", ReplyAction="http://tempuri.org/IPortBundleEnum/SetStaticPSKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/SetStaticPSKTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetStaticPSK(int PortID, byte[] PSK);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/DeleteStaticPSK", ReplyAction="http://tempuri.org/IPortBundleEnum/DeleteStaticPSKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/DeleteStaticPSKTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool DeleteStaticPSK(int PortID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetAllTrunkInfos", ReplyAction="http://tempuri.org/IPortBundleEnum/GetAllTrunkInfosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetAllTrunkInfosTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.TrunkInfo[] GetAllTrunkInfos();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/VerifyCanCreateVoiceChannels", ReplyAction="http://tempuri.org/IPortBundleEnum/VerifyCanCreateVoiceChannelsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/VerifyCanCreateVoiceChannelsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void VerifyCanCreateVoiceChannels(int amount);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetBotLinkInfos", ReplyAction="http://tempuri.org/IPortBundleEnum/GetBotLinkInfosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetBotLinkInfosTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Entities.BotLinkInfo[] GetBotLinkInfos();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetBotLinkInfoById", ReplyAction="http://tempuri.org/IPortBundleEnum/GetBotLinkInfoByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetBotLinkInfoByIdTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Entities.BotLinkInfo GetBotLinkInfoById(int routingEntryId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/ReprovisionTeamsTrunkInAudioCodes", ReplyAction="http://tempuri.org/IPortBundleEnum/ReprovisionTeamsTrunkInAudioCodesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/ReprovisionTeamsTrunkInAudioCodesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool ReprovisionTeamsTrunkInAudioCodes();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetProvisioningInfoTeamsTrunk", ReplyAction="http://tempuri.org/IPortBundleEnum/GetProvisioningInfoTeamsTrunkResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetProvisioningInfoTeamsTrunkTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.ProvisioningTaskDto GetProvisioningInfoTeamsTrunk();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/PutAudioCodesLivePlatformConfiguration", ReplyAction="http://tempuri.org/IPortBundleEnum/PutAudioCodesLivePlatformConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/PutAudioCodesLivePlatformConfigurationTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool PutAudioCodesLivePlatformConfiguration(IpPbx.Configuration.Model.Entities.AudioCodesLivePlatformConfiguration config);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/GetAudioCodesLivePlatformConfiguration", ReplyAction="http://tempuri.org/IPortBundleEnum/GetAudioCodesLivePlatformConfigurationRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/GetAudioCodesLivePlatformConfigurationTExceptio" +
            "nFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Entities.AudioCodesLivePlatformConfiguration GetAudioCodesLivePlatformConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortBundleEnum/DeleteAudioCodesLivePlatformConfiguration", ReplyAction="http://tempuri.org/IPortBundleEnum/DeleteAudioCodesLivePlatformConfigurationResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortBundleEnum/DeleteAudioCodesLivePlatformConfigurationTExceptionF" +
            "ault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exception" +
            "s", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool DeleteAudioCodesLivePlatformConfiguration();
    }
}
