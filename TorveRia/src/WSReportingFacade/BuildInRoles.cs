namespace TorveRia.WSReportingFacade {
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="BuildInRoles", Namespace="http://schemas.datacontract.org/2004/07/LanvaNex.Datamanager")]
    public enum BuildInRoles : int {
        [EnumMemberAttribute()]
        UserAdminRO = 0,
        [EnumMemberAttribute()]
        UserAdminRW = 1,
        [EnumMemberAttribute()]
        UserSelf = 2,
        [EnumMemberAttribute()]
        GroupRO = 3,
        [EnumMemberAttribute()]
        GroupRW = 4,
        [EnumMemberAttribute()]
        NumberAdminRO = 5,
        [EnumMemberAttribute()]
        NumberAdminRW = 6,
        [EnumMemberAttribute()]
        PhonebookAdminRO = 7,
        [EnumMemberAttribute()]
        PhonebookAdminRW = 8,
        [EnumMemberAttribute()]
        PersonalPhonebookAdminRO = 9,
        [EnumMemberAttribute()]
        PersonalPhonebookAdminRW = 10,
        [EnumMemberAttribute()]
        TrunkAdminRO = 11,
        [EnumMemberAttribute()]
        TrunkAdminRW = 12,
        [EnumMemberAttribute()]
        CallAcceessAdminRO = 13,
        [EnumMemberAttribute()]
        CallAccessAdminRW = 14,
        [EnumMemberAttribute()]
        FeatureProfileAdminRO = 15,
        [EnumMemberAttribute()]
        FeatureProfileAdminRW = 16,
        [EnumMemberAttribute()]
        SecurityAdmin = 17,
        [EnumMemberAttribute()]
        LocationAdminRO = 18,
        [EnumMemberAttribute()]
        LocationAdminRW = 19,
        [EnumMemberAttribute()]
        FirmwareAdminRO = 20,
        [EnumMemberAttribute()]
        FirmwareAdminRW = 21,
        [EnumMemberAttribute()]
        FileRO = 22,
        [EnumMemberAttribute()]
        FileRW = 23,
        [EnumMemberAttribute()]
        FileAdminPrivateFiles = 24,
        [EnumMemberAttribute()]
        FileList = 25,
        [EnumMemberAttribute()]
        SystemFileAdmin = 26,
        [EnumMemberAttribute()]
        UserFilesRO = 27,
        [EnumMemberAttribute()]
        UserFileRW = 28,
        [EnumMemberAttribute()]
        UserFileList = 29,
        [EnumMemberAttribute()]
        LicenseAdminRO = 30,
        [EnumMemberAttribute()]
        LicenseAdminRW = 31,
        [EnumMemberAttribute()]
        ActiveCallsAdminRO = 32,
        [EnumMemberAttribute()]
        ActiveCallsAdminRW = 33,
        [EnumMemberAttribute()]
        IpPbxServer = 34,
        [EnumMemberAttribute()]
        Admin = 35,
        [EnumMemberAttribute()]
        LogOffUsers = 36,
        [EnumMemberAttribute()]
        LogOffTrunks = 37,
        [EnumMemberAttribute()]
        ServerPropertyAdminRO = 38,
        [EnumMemberAttribute()]
        ServerPropertyAdminRW = 39,
        [EnumMemberAttribute()]
        CommonServerPropertyAdminRW = 40,
        [EnumMemberAttribute()]
        ServerDisableCallsLogins = 41,
        [EnumMemberAttribute()]
        SecurityAdminLevel1 = 42,
        [EnumMemberAttribute()]
        SecurityAdminLevel2 = 43,
        [EnumMemberAttribute()]
        SecurityAdminLevel3 = 44,
        [EnumMemberAttribute()]
        SecurityAdminLevel4 = 45,
        [EnumMemberAttribute()]
        SecurityAdminLevel5 = 46,
        [EnumMemberAttribute()]
        SecurityAdminLevel6 = 47,
        [EnumMemberAttribute()]
        ReportAdminRW = 48,
        [EnumMemberAttribute()]
        ReportAdminRO = 49,
        [EnumMemberAttribute()]
        ServerPropertyAdminRecRW = 50,
        [EnumMemberAttribute()]
        ServerPropertyAdminSipRW = 51,
        [EnumMemberAttribute()]
        ForeignUserFilesRO = 52,
        [EnumMemberAttribute()]
        ForeignUserFilesRW = 53,
        [EnumMemberAttribute()]
        ChangeLogRO = 54,
        [EnumMemberAttribute()]
        FaxAdminRW = 55,
        [EnumMemberAttribute()]
        FaxAdminRO = 56,
        [EnumMemberAttribute()]
        SecureValuesR = 57,
        [EnumMemberAttribute()]
        UserAdminDel = 58,
        [EnumMemberAttribute()]
        ConferenceRoomDel = 59,
        [EnumMemberAttribute()]
        ChangeLogDel = 60,
        [EnumMemberAttribute()]
        ResellerServerPropertyAdminRW = 61,
        [EnumMemberAttribute()]
        ResellerLocationAdminRW = 62,
        [EnumMemberAttribute()]
        RoutingTableRO = 63,
        [EnumMemberAttribute()]
        RoutingTableRW = 64,
        [EnumMemberAttribute()]
        FaxChannelsRO = 65,
        [EnumMemberAttribute()]
        FaxChannelsRW = 66,
        [EnumMemberAttribute()]
        ResellerFaxAdminRW = 67,
        [EnumMemberAttribute()]
        UploadGSEScript = 68,
        [EnumMemberAttribute()]
        CallDetailsRecordRW = 69,
        [EnumMemberAttribute()]
        TrunkGroupAdminRW = 70,
        [EnumMemberAttribute()]
        TrunkPropertiesAdminRW = 71,
        [EnumMemberAttribute()]
        TrunkNumberAdminRW = 72,
        [EnumMemberAttribute()]
        TenantAdminRW = 73,
        [EnumMemberAttribute()]
        TenantAdminRO = 74,
        [EnumMemberAttribute()]
        TenantAdminSelf = 75,
        [EnumMemberAttribute()]
        FaxChannelAdminRW = 76,
        [EnumMemberAttribute()]
        CallDetailSettingsRW = 77,
        [EnumMemberAttribute()]
        CallDetailSettingsRO = 78,
        [EnumMemberAttribute()]
        TrialTenantRO = 79,
        [EnumMemberAttribute()]
        TrialTenantRW = 80,
        [EnumMemberAttribute()]
        UsageLimitationAdminRW = 81,
        [EnumMemberAttribute()]
        ResellerAdminRW = 82,
        [EnumMemberAttribute()]
        ScaleUnitAdmin = 83,
        [EnumMemberAttribute()]
        TenantAssignmentRO = 84,
        [EnumMemberAttribute()]
        TenantAssignmentRW = 85,
        [EnumMemberAttribute()]
        SystemAdminScope = 86,
        [EnumMemberAttribute()]
        ResellerAdminScope = 87,
        [EnumMemberAttribute()]
        PasswordPolicyDisable = 88,
        [EnumMemberAttribute()]
        InternalCallDetailSettingsRW = 89,
        [EnumMemberAttribute()]
        ExpertSettingsRO = 90,
        [EnumMemberAttribute()]
        ServiceExpertSettingsRW = 91,
        [EnumMemberAttribute()]
        ServerExpertSettingsRW = 92,
        [EnumMemberAttribute()]
        PlatformExpertSettingsRW = 93,
        [EnumMemberAttribute()]
        DnsRegistrationRW = 94,
        [EnumMemberAttribute()]
        TrunkRecordingRW = 95,
        [EnumMemberAttribute()]
        TrunkRecordingRO = 96,
        [EnumMemberAttribute()]
        TrunkRecordingConfigurationRW = 97,
        [EnumMemberAttribute()]
        FileDataLocationRW = 98,
        [EnumMemberAttribute()]
        MaxValue = 99,
    }
}
