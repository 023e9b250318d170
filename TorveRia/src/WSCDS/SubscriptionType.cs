namespace TorveRia.WSCDS {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubscriptionType", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.ChangeMa" +
        "nagement")]
    public enum SubscriptionType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unspecified = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GlobalConfig = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Firmware = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GlobalMediaConfig = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GlobalRecordingConfig = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PortHostEnabled = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GlobalFirmwareFTP = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserMediaConfig = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserStaticConfig = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemoteInquiry = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VoiceMailCounter = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ForwardingConfig = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserMeuConfig = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserMeuClientConfig = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserPhone = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserPhoneClient = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Port = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserAndInternal = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LED = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserChanged = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SignalRelation = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Membership = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternalNumbers = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SubstituteNumbers = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PublicNumbers = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LicenseAndFeatures = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Trunks = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Location = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NTAccounts = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Groups = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ParallelCalls = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MIN = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cti = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserPSK = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LocationEntry = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PublicAcccessPrefix = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DefaultLocation = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ScriptFiles = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumberProfiles = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProviderProfiles = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserPhoneCalls = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RedialItems = 41,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserData = 42,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhoneBook = 43,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserPresenceData = 44,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserPhoneCallbackRequests = 45,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserIntrusionNumbers = 46,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhoneController = 47,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllowedInternals = 48,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MemUser = 49,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserLocation = 50,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaxServer = 51,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ControlFaxJob = 52,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ControlFaxChannel = 53,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaxServerReconnect = 54,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reconnect = 55,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GlobalUserConfig = 56,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OfficeUC = 57,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhonebookReload = 58,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserCertificate = 59,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserSipCredentials = 60,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserLineKeys = 61,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DefaultOutgoingInternal = 62,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserProfile = 63,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserSystemPhone = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DcfDeviceConfiguration = 65,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemoteConnector = 66,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProvisioningSettings = 67,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reload = 68,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MessageCount = 69,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DcfFirmware = 70,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FeatureChanged = 71,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceSettings = 72,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AuthenticationEvent = 73,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TenantQuotaInfo = 74,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserQuotaInfo = 75,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GroupQuotaInfo = 76,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallJournal = 77,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VoiceMessages = 78,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallJournalClient = 79,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallActionProcessed = 80,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OwnPresenceInfo = 81,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IpPbxSrvMailServer = 82,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserClientData = 83,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhoneSettings = 84,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MsTeamsDirectRoutingUser = 85,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallProfileItem = 86,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EditablePhoneBook = 87,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserPhoneBook = 88,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserQuotas = 89,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tenant = 90,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserExtensions = 91,
    }
}
