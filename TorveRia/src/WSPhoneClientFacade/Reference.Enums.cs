namespace TorveRia.WSPhoneClientFacade {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppMode", Namespace="http://schemas.datacontract.org/2004/07/SelneRioLib.Datamanager")]
    public enum AppMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Modern = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Classic = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Teams = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UseServerDefault = 3,
    }
    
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
        WebExtensionAdminRO = 99,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        WebExtensionAdminRW = 100,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        WebExtensionAssignmentRW = 101,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        WebExtensionAssignmentRO = 102,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        MaxValue = 103
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ENumberStatus", Namespace="http://schemas.datacontract.org/2004/07/IpPbxCDSSharedServiceLib.CDS.Dat" +
        "aContracts")]
    public enum ENumberStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Free = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Busy = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Disabled = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Alerted = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Feature", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Web.Model")]
    public enum Feature : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BasicFunctionality = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexCTI = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexFax = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OptionPackVelvodexVoicemail = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        OptionPackVelvodexRecord = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallRouting = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OptionPackVelvodexECR = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Conferencing = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ThirdPartyVelvodexPhone = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OptionPackVelvodexMonitor = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexMobile = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OptionPackLotusNotesAccess = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexPlusVisualContacts = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexPlusDATEV = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexPlusVisualApps = 14,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexPlusVisualGroupsStandard = 15,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexPlusVisualGroupsEnhanced = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexCTIPlus = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexSkypeConnector = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexPhoneDCF = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexPlusVisualGroupsUserStandard = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexPlusVisualGroupsUserEnhanced = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MsTeamsConnector = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EstosMetaDirectory = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserVoiceMessageTranscription = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FederatedAuthentication = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VelvodexDirect4MSTeams = 26,
    }
}
