using TorveRia.WSLocation;

namespace TorveRia.WSLocation {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BuildInRoles", Namespace="http://schemas.datacontract.org/2004/07/SelneRioLib.Datamanager")]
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


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSLocation.ILocationEnum")]
    public interface ILocationEnum {
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/Ping", ReplyAction="http://tempuri.org/ILocationEnum/PingResponse")]
        void Ping();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/GetSupportedClientVersions", ReplyAction="http://tempuri.org/ILocationEnum/GetSupportedClientVersionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/GetSupportedClientVersionsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetSupportedClientVersions();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/GetCurrentUserID", ReplyAction="http://tempuri.org/ILocationEnum/GetCurrentUserIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/GetCurrentUserIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetCurrentUserID();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/GetCurrentUserName", ReplyAction="http://tempuri.org/ILocationEnum/GetCurrentUserNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/GetCurrentUserNameTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetCurrentUserName(out string UserName);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/CheckVersion", ReplyAction="http://tempuri.org/ILocationEnum/CheckVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/CheckVersionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void CheckVersion();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/HasRole", ReplyAction="http://tempuri.org/ILocationEnum/HasRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/HasRoleTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool HasRole(TorveRia.WSLocation.BuildInRoles role);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/ILocationEnum/GetPossibleIpPbxUserNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/GetPossibleIpPbxUserNamesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetPossibleIpPbxUserNames();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/ILocationEnum/GetServerRequestTimeOutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/GetServerRequestTimeOutTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        System.TimeSpan GetServerRequestTimeOut();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/Clear", ReplyAction="http://tempuri.org/ILocationEnum/ClearResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/ClearTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void Clear(System.Guid RowId);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/getOrderByList", ReplyAction="http://tempuri.org/ILocationEnum/getOrderByListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/getOrderByListTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TorveRia.WSLocation.TOrderBy[] getOrderByList();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/updateEntry", ReplyAction="http://tempuri.org/ILocationEnum/updateEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/updateEntryTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void updateEntry(ref TLocationEnum.TLocationEntry entry, bool validateAndSave);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/updateEnum", ReplyAction="http://tempuri.org/ILocationEnum/updateEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/updateEnumTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void updateEnum(ref TorveRia.WSLocation.TLocationEnum tEnum);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/updateResellerLocationEntry", ReplyAction="http://tempuri.org/ILocationEnum/updateResellerLocationEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/updateResellerLocationEntryTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void updateResellerLocationEntry(TorveRia.WSLocation.ResellerLocationEntry resellerLocationEntry);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/reloadEnum", ReplyAction="http://tempuri.org/ILocationEnum/reloadEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/reloadEnumTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void reloadEnum(ref TorveRia.WSLocation.TLocationEnum tEnum);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/getValueLists", ReplyAction="http://tempuri.org/ILocationEnum/getValueListsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/getValueListsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TorveRia.WSLocation.TValueList[] getValueLists(uint ValueLists);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/setAsDefaultLocation", ReplyAction="http://tempuri.org/ILocationEnum/setAsDefaultLocationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/setAsDefaultLocationTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void setAsDefaultLocation(TLocationEnum.TLocationEntry entry);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/GetAllSystemTimezones", ReplyAction="http://tempuri.org/ILocationEnum/GetAllSystemTimezonesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/GetAllSystemTimezonesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TorveRia.WSLocation.TTimeZoneInformation[] GetAllSystemTimezones();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/getEnumByID", ReplyAction="http://tempuri.org/ILocationEnum/getEnumByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/getEnumByIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TorveRia.WSLocation.TLocationEnum getEnumByID(int LocationID);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/getEnumByDefaultLocation", ReplyAction="http://tempuri.org/ILocationEnum/getEnumByDefaultLocationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/getEnumByDefaultLocationTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TorveRia.WSLocation.TLocationEnum getEnumByDefaultLocation();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/getEnumByName", ReplyAction="http://tempuri.org/ILocationEnum/getEnumByNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/getEnumByNameTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TorveRia.WSLocation.TLocationEnum getEnumByName(string Name, TorveRia.WSLocation.TOrderBy[] orderByList);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/getEnumAll", ReplyAction="http://tempuri.org/ILocationEnum/getEnumAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/getEnumAllTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TorveRia.WSLocation.TLocationEnum getEnumAll(TorveRia.WSLocation.TOrderBy[] orderByList);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ILocationEnum/addLocationByID", ReplyAction="http://tempuri.org/ILocationEnum/addLocationByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILocationEnum/addLocationByIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TorveRia.WSLocation.TLocationEnum.TLocationEntry addLocationByID(System.Guid DataRowID, int LocationID);
    }
}
