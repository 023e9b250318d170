namespace TorveRia.WSIppbxServerFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BuildInRoles",
        Namespace="http://schemas.datacontract.org/2004/07/SelneRioLib.Datamanager")]
    public enum BuildInRoles : int {
        
        [System.Runtime.Serialization.EnumMember()]
        UserAdminRO = 0,
        
        [System.Runtime.Serialization.EnumMember()]
        UserAdminRW = 1,
        
        [System.Runtime.Serialization.EnumMember()]
        UserSelf = 2,
        
        [System.Runtime.Serialization.EnumMember()]
        GroupRO = 3,
        
        [System.Runtime.Serialization.EnumMember()]
        GroupRW = 4,
        
        [System.Runtime.Serialization.EnumMember()]
        NumberAdminRO = 5,
        
        [System.Runtime.Serialization.EnumMember()]
        NumberAdminRW = 6,
        
        [System.Runtime.Serialization.EnumMember()]
        PhonebookAdminRO = 7,
        
        [System.Runtime.Serialization.EnumMember()]
        PhonebookAdminRW = 8,
        
        [System.Runtime.Serialization.EnumMember()]
        PersonalPhonebookAdminRO = 9,
        
        [System.Runtime.Serialization.EnumMember()]
        PersonalPhonebookAdminRW = 10,
        
        [System.Runtime.Serialization.EnumMember()]
        TrunkAdminRO = 11,
        
        [System.Runtime.Serialization.EnumMember()]
        TrunkAdminRW = 12,

        [System.Runtime.Serialization.EnumMember()]
        CallAcceessAdminRO = 13,

        [System.Runtime.Serialization.EnumMember()]
        CallAccessAdminRW = 14,
        
        [System.Runtime.Serialization.EnumMember()]
        FeatureProfileAdminRO = 15,
        
        [System.Runtime.Serialization.EnumMember()]
        FeatureProfileAdminRW = 16,
        
        [System.Runtime.Serialization.EnumMember()]
        SecurityAdmin = 17,

        [System.Runtime.Serialization.EnumMember()]
        LocationAdminRO = 18,
        
        [System.Runtime.Serialization.EnumMember()]
        LocationAdminRW = 19,
        
        [System.Runtime.Serialization.EnumMember()]
        FirmwareAdminRO = 20,
        
        [System.Runtime.Serialization.EnumMember()]
        FirmwareAdminRW = 21,

        [System.Runtime.Serialization.EnumMember()]
        FileRO = 22,

        [System.Runtime.Serialization.EnumMember()]
        FileRW = 23,

        [System.Runtime.Serialization.EnumMember()]
        FileAdminPrivateFiles = 24,
        
        [System.Runtime.Serialization.EnumMember()]
        FileList = 25,
        
        [System.Runtime.Serialization.EnumMember()]
        SystemFileAdmin = 26,
        
        [System.Runtime.Serialization.EnumMember()]
        UserFilesRO = 27,
        
        [System.Runtime.Serialization.EnumMember()]
        UserFileRW = 28,
        
        [System.Runtime.Serialization.EnumMember()]
        UserFileList = 29,
        
        [System.Runtime.Serialization.EnumMember()]
        LicenseAdminRO = 30,
        
        [System.Runtime.Serialization.EnumMember()]
        LicenseAdminRW = 31,
        
        [System.Runtime.Serialization.EnumMember()]
        ActiveCallsAdminRO = 32,
        
        [System.Runtime.Serialization.EnumMember()]
        ActiveCallsAdminRW = 33,
        
        [System.Runtime.Serialization.EnumMember()]
        IpPbxServer = 34,
        
        [System.Runtime.Serialization.EnumMember()]
        Admin = 35,
        
        [System.Runtime.Serialization.EnumMember()]
        LogOffUsers = 36,
        
        [System.Runtime.Serialization.EnumMember()]
        LogOffTrunks = 37,
        
        [System.Runtime.Serialization.EnumMember()]
        ServerPropertyAdminRO = 38,
        
        [System.Runtime.Serialization.EnumMember()]
        ServerPropertyAdminRW = 39,
        
        [System.Runtime.Serialization.EnumMember()]
        CommonServerPropertyAdminRW = 40,
        
        [System.Runtime.Serialization.EnumMember()]
        ServerDisableCallsLogins = 41,
        
        [System.Runtime.Serialization.EnumMember()]
        SecurityAdminLevel1 = 42,
        
        [System.Runtime.Serialization.EnumMember()]
        SecurityAdminLevel2 = 43,
        
        [System.Runtime.Serialization.EnumMember()]
        SecurityAdminLevel3 = 44,

        [System.Runtime.Serialization.EnumMember()]
        SecurityAdminLevel4 = 45,

        [System.Runtime.Serialization.EnumMember()]
        SecurityAdminLevel5 = 46,

        [System.Runtime.Serialization.EnumMember()]
        SecurityAdminLevel6 = 47,

        [System.Runtime.Serialization.EnumMember()]
        ReportAdminRW = 48,

        [System.Runtime.Serialization.EnumMember()]
        ReportAdminRO = 49,

        [System.Runtime.Serialization.EnumMember()]
        ServerPropertyAdminRecRW = 50,

        [System.Runtime.Serialization.EnumMember()]
        ServerPropertyAdminSipRW = 51,

        [System.Runtime.Serialization.EnumMember()]
        ForeignUserFilesRO = 52,

        [System.Runtime.Serialization.EnumMember()]
        ForeignUserFilesRW = 53,

        [System.Runtime.Serialization.EnumMember()]
        ChangeLogRO = 54,

        [System.Runtime.Serialization.EnumMember()]
        FaxAdminRW = 55,

        [System.Runtime.Serialization.EnumMember()]
        FaxAdminRO = 56,

        [System.Runtime.Serialization.EnumMember()]
        SecureValuesR = 57,

        [System.Runtime.Serialization.EnumMember()]
        UserAdminDel = 58,

        [System.Runtime.Serialization.EnumMember()]
        ConferenceRoomDel = 59,

        [System.Runtime.Serialization.EnumMember()]
        ChangeLogDel = 60,

        [System.Runtime.Serialization.EnumMember()]
        ResellerServerPropertyAdminRW = 61,

        [System.Runtime.Serialization.EnumMember()]
        ResellerLocationAdminRW = 62,

        [System.Runtime.Serialization.EnumMember()]
        RoutingTableRO = 63,

        [System.Runtime.Serialization.EnumMember()]
        RoutingTableRW = 64,

        [System.Runtime.Serialization.EnumMember()]
        FaxChannelsRO = 65,

        [System.Runtime.Serialization.EnumMember()]
        FaxChannelsRW = 66,

        [System.Runtime.Serialization.EnumMember()]
        ResellerFaxAdminRW = 67,

        [System.Runtime.Serialization.EnumMember()]
        UploadGSEScript = 68,

        [System.Runtime.Serialization.EnumMember()]
        CallDetailsRecordRW = 69,

        [System.Runtime.Serialization.EnumMember()]
        TrunkGroupAdminRW = 70,

        [System.Runtime.Serialization.EnumMember()]
        TrunkPropertiesAdminRW = 71,

        [System.Runtime.Serialization.EnumMember()]
        TrunkNumberAdminRW = 72,

        [System.Runtime.Serialization.EnumMember()]
        TenantAdminRW = 73,

        [System.Runtime.Serialization.EnumMember()]
        TenantAdminRO = 74,

        [System.Runtime.Serialization.EnumMember()]
        TenantAdminSelf = 75,

        [System.Runtime.Serialization.EnumMember()]
        FaxChannelAdminRW = 76,

        [System.Runtime.Serialization.EnumMember()]
        CallDetailSettingsRW = 77,

        [System.Runtime.Serialization.EnumMember()]
        CallDetailSettingsRO = 78,

        [System.Runtime.Serialization.EnumMember()]
        TrialTenantRO = 79,

        [System.Runtime.Serialization.EnumMember()]
        TrialTenantRW = 80,

        [System.Runtime.Serialization.EnumMember()]
        UsageLimitationAdminRW = 81,

        [System.Runtime.Serialization.EnumMember()]
        ResellerAdminRW = 82,

        [System.Runtime.Serialization.EnumMember()]
        ScaleUnitAdmin = 83,

        [System.Runtime.Serialization.EnumMember()]
        TenantAssignmentRO = 84,

        [System.Runtime.Serialization.EnumMember()]
        TenantAssignmentRW = 85,

        [System.Runtime.Serialization.EnumMember()]
        SystemAdminScope = 86,

        [System.Runtime.Serialization.EnumMember()]
        ResellerAdminScope = 87,

        [System.Runtime.Serialization.EnumMember()]
        PasswordPolicyDisable = 88,

        [System.Runtime.Serialization.EnumMember()]
        InternalCallDetailSettingsRW = 89,

        [System.Runtime.Serialization.EnumMember()]
        ExpertSettingsRO = 90,

        [System.Runtime.Serialization.EnumMember()]
        ServiceExpertSettingsRW = 91,

        [System.Runtime.Serialization.EnumMember()]
        ServerExpertSettingsRW = 92,

        [System.Runtime.Serialization.EnumMember()]
        PlatformExpertSettingsRW = 93,

        [System.Runtime.Serialization.EnumMember()]
        DnsRegistrationRW = 94,

        [System.Runtime.Serialization.EnumMember()]
        TrunkRecordingRW = 95,

        [System.Runtime.Serialization.EnumMember()]
        TrunkRecordingRO = 96,

        [System.Runtime.Serialization.EnumMember()]
        TrunkRecordingConfigurationRW = 97,

        [System.Runtime.Serialization.EnumMember()]
        FileDataLocationRW = 98,

        [System.Runtime.Serialization.EnumMember()]
        WebExtensionAdminRO = 99,

        [System.Runtime.Serialization.EnumMember()]
        WebExtensionAdminRW = 100,

        [System.Runtime.Serialization.EnumMember()]
        WebExtensionAssignmentRW = 101,

        [System.Runtime.Serialization.EnumMember()]
        WebExtensionAssignmentRO = 102,

        [System.Runtime.Serialization.EnumMember()]
        MaxValue = 103,
    }
}
