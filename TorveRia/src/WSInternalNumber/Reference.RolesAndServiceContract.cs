#pragma warning disable 1591

namespace TorveRia.WSInternalNumber {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BuildInRoles", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataLib.Datamanager")]
    public enum BuildInRoles : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserAdminRO = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserAdminRW = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserSelf = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GroupRO = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GroupRW = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumberAdminRO = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumberAdminRW = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhonebookAdminRO = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhonebookAdminRW = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonalPhonebookAdminRO = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonalPhonebookAdminRW = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrunkAdminRO = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrunkAdminRW = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallAcceessAdminRO = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallAccessAdminRW = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FeatureProfileAdminRO = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FeatureProfileAdminRW = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecurityAdmin = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LocationAdminRO = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LocationAdminRW = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FirmwareAdminRO = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FirmwareAdminRW = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FileRO = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FileRW = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FileAdminPrivateFiles = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FileList = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SystemFileAdmin = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserFilesRO = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserFileRW = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserFileList = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LicenseAdminRO = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LicenseAdminRW = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActiveCallsAdminRO = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActiveCallsAdminRW = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IpPbxServer = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Admin = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LogOffUsers = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LogOffTrunks = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServerPropertyAdminRO = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServerPropertyAdminRW = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommonServerPropertyAdminRW = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServerDisableCallsLogins = 41,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecurityAdminLevel1 = 42,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecurityAdminLevel2 = 43,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecurityAdminLevel3 = 44,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecurityAdminLevel4 = 45,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecurityAdminLevel5 = 46,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecurityAdminLevel6 = 47,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReportAdminRW = 48,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReportAdminRO = 49,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServerPropertyAdminRecRW = 50,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServerPropertyAdminSipRW = 51,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ForeignUserFilesRO = 52,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ForeignUserFilesRW = 53,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangeLogRO = 54,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaxAdminRW = 55,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaxAdminRO = 56,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecureValuesR = 57,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserAdminDel = 58,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConferenceRoomDel = 59,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangeLogDel = 60,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResellerServerPropertyAdminRW = 61,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResellerLocationAdminRW = 62,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RoutingTableRO = 63,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RoutingTableRW = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaxChannelsRO = 65,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaxChannelsRW = 66,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResellerFaxAdminRW = 67,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UploadGSEScript = 68,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallDetailsRecordRW = 69,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrunkGroupAdminRW = 70,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrunkPropertiesAdminRW = 71,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrunkNumberAdminRW = 72,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TenantAdminRW = 73,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TenantAdminRO = 74,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TenantAdminSelf = 75,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaxChannelAdminRW = 76,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallDetailSettingsRW = 77,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallDetailSettingsRO = 78,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrialTenantRO = 79,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrialTenantRW = 80,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UsageLimitationAdminRW = 81,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResellerAdminRW = 82,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ScaleUnitAdmin = 83,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TenantAssignmentRO = 84,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TenantAssignmentRW = 85,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SystemAdminScope = 86,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResellerAdminScope = 87,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PasswordPolicyDisable = 88,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternalCallDetailSettingsRW = 89,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExpertSettingsRO = 90,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceExpertSettingsRW = 91,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServerExpertSettingsRW = 92,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlatformExpertSettingsRW = 93,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DnsRegistrationRW = 94,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrunkRecordingRW = 95,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrunkRecordingRO = 96,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrunkRecordingConfigurationRW = 97,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FileDataLocationRW = 98,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MaxValue = 99,
    }
}

namespace TorveRia.WSInternalNumber {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSInternalNumber.IInternalNumberEnum")]
    public interface IInternalNumberEnum {
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/Ping", ReplyAction="http://tempuri.org/IInternalNumberEnum/PingResponse")]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IInternalNumberEnum/GetSupportedClientVersionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/GetSupportedClientVersionsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetSupportedClientVersions();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/GetCurrentUserID", ReplyAction="http://tempuri.org/IInternalNumberEnum/GetCurrentUserIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/GetCurrentUserIDTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetCurrentUserID();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/GetCurrentUserName", ReplyAction="http://tempuri.org/IInternalNumberEnum/GetCurrentUserNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/GetCurrentUserNameTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetCurrentUserName(out string UserName);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/CheckVersion", ReplyAction="http://tempuri.org/IInternalNumberEnum/CheckVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/CheckVersionTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CheckVersion();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/HasRole", ReplyAction="http://tempuri.org/IInternalNumberEnum/HasRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/HasRoleTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool HasRole(TorveRia.WSInternalNumber.BuildInRoles role);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IInternalNumberEnum/GetPossibleIpPbxUserNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/GetPossibleIpPbxUserNamesTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetPossibleIpPbxUserNames();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IInternalNumberEnum/GetServerRequestTimeOutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/GetServerRequestTimeOutTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.TimeSpan GetServerRequestTimeOut();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/Clear", ReplyAction="http://tempuri.org/IInternalNumberEnum/ClearResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/ClearTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void Clear(System.Guid RowId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/getOrderByList", ReplyAction="http://tempuri.org/IInternalNumberEnum/getOrderByListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/getOrderByListTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSInternalNumber.TOrderBy[] getOrderByList();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/updateEntry", ReplyAction="http://tempuri.org/IInternalNumberEnum/updateEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/updateEntryTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void updateEntry(ref TorveRia.WSInternalNumber.TInternalNumberEnum.TInternalNumberEntry tEntry, bool validateAndSave);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/updateEnum", ReplyAction="http://tempuri.org/IInternalNumberEnum/updateEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/updateEnumTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void updateEnum(ref TorveRia.WSInternalNumber.TInternalNumberEnum tEnum);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/reloadEnum", ReplyAction="http://tempuri.org/IInternalNumberEnum/reloadEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/reloadEnumTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void reloadEnum(ref TorveRia.WSInternalNumber.TInternalNumberEnum tEnum);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/getValueLists", ReplyAction="http://tempuri.org/IInternalNumberEnum/getValueListsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/getValueListsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSInternalNumber.TValueList[] getValueLists(uint ValueLists);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/addInternalNumberEntry", ReplyAction="http://tempuri.org/IInternalNumberEnum/addInternalNumberEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/addInternalNumberEntryTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void addInternalNumberEntry(ref TorveRia.WSInternalNumber.TInternalNumberEnum.TInternalNumberEntry tEntry);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/deleteInternalNumberEntry", ReplyAction="http://tempuri.org/IInternalNumberEnum/deleteInternalNumberEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/deleteInternalNumberEntryTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void deleteInternalNumberEntry(int InternalNumberID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/getEnumByID", ReplyAction="http://tempuri.org/IInternalNumberEnum/getEnumByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/getEnumByIDTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSInternalNumber.TInternalNumberEnum getEnumByID(int InternalNumberID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/getEnumByNumber", ReplyAction="http://tempuri.org/IInternalNumberEnum/getEnumByNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/getEnumByNumberTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSInternalNumber.TInternalNumberEnum getEnumByNumber(string Number, TorveRia.WSInternalNumber.TOrderBy[] orderByList);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/getEnum", ReplyAction="http://tempuri.org/IInternalNumberEnum/getEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/getEnumTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSInternalNumber.TInternalNumberEnum getEnum(TorveRia.WSInternalNumber.TOrderBy[] orderByList);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/getEnumByUserID", ReplyAction="http://tempuri.org/IInternalNumberEnum/getEnumByUserIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/getEnumByUserIDTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSInternalNumber.TInternalNumberEnum getEnumByUserID(int UserID, TorveRia.WSInternalNumber.TOrderBy[] orderByList);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/getEnumByGroupID", ReplyAction="http://tempuri.org/IInternalNumberEnum/getEnumByGroupIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/getEnumByGroupIDTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSInternalNumber.TInternalNumberEnum getEnumByGroupID(int GroupID, TorveRia.WSInternalNumber.TOrderBy[] orderByList);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/GetValidPortBundlesForPublicNumber", ReplyAction="http://tempuri.org/IInternalNumberEnum/GetValidPortBundlesForPublicNumberResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/GetValidPortBundlesForPublicNumberTExceptionFau" +
            "lt", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSInternalNumber.TValidPortBundleEnum GetValidPortBundlesForPublicNumber(string number);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/CheckInternalNumber", ReplyAction="http://tempuri.org/IInternalNumberEnum/CheckInternalNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/CheckInternalNumberTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool CheckInternalNumber(string InternalNumber);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/GetNextInternalNumber", ReplyAction="http://tempuri.org/IInternalNumberEnum/GetNextInternalNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/GetNextInternalNumberTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetNextInternalNumber(string InternalNumber);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/GetCollisionInfosForInternalNumber", ReplyAction="http://tempuri.org/IInternalNumberEnum/GetCollisionInfosForInternalNumberResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/GetCollisionInfosForInternalNumberTExceptionFau" +
            "lt", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.InternalCollisionInfo[] GetCollisionInfosForInternalNumber(string internalNumber);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IInternalNumberEnum/GetRestrictedInternalNumberUsageView", ReplyAction="http://tempuri.org/IInternalNumberEnum/GetRestrictedInternalNumberUsageViewResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IInternalNumberEnum/GetRestrictedInternalNumberUsageViewTExcepti" +
            "onFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.RestrictedInternalNumberUsageViewEntry[] GetRestrictedInternalNumberUsageView();
    }
}
#pragma warning restore 1591
