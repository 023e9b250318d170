/*
 * Security enumerations for how a role member is identified and for the list of built-in roles.
 */
namespace TorveRia.Proxies.Security
{
    /// <summary>
    /// Explicit numbers run from 0 to 4, and 0, a user, is the default.
    /// </summary>
    public enum RoleMembershipType
    {
        RoleMembersUser = 0,
        RoleMembersGroup = 1,
        RoleMembersServerLocalGroup = 2,
        RoleMembersSID = 3,
        RoleMemberIpPbxUser = 4
    }

    /// <summary>
    /// Only UserAdminRO has an explicit value, and each later member is one more than the one
    /// before, so inserting or removing a role renumbers every role after it; for example,
    /// IpPbxServer is 34 and Admin is 35.
    /// </summary>
    public enum BuildInRoles
    {
        UserAdminRO = 0,
        UserAdminRW,
        UserSelf,
        GroupRO,
        GroupRW,
        NumberAdminRO,
        NumberAdminRW,
        PhonebookAdminRO,
        PhonebookAdminRW,
        PersonalPhonebookAdminRO,
        PersonalPhonebookAdminRW,
        TrunkAdminRO,
        TrunkAdminRW,
        CallAcceessAdminRO,
        CallAccessAdminRW,
        FeatureProfileAdminRO,
        FeatureProfileAdminRW,
        SecurityAdmin,
        LocationAdminRO,
        LocationAdminRW,
        FirmwareAdminRO,
        FirmwareAdminRW,
        FileRO,
        FileRW,
        FileAdminPrivateFiles,
        FileList,
        SystemFileAdmin,
        UserFilesRO,
        UserFileRW,
        UserFileList,
        LicenseAdminRO,
        LicenseAdminRW,
        ActiveCallsAdminRO,
        ActiveCallsAdminRW,
        IpPbxServer, // server only
        Admin,
        LogOffUsers,
        LogOffTrunks,
        ServerPropertyAdminRO,
        ServerPropertyAdminRW,
        CommonServerPropertyAdminRW,
        ServerDisableCallsLogins,
        SecurityAdminLevel1,
        SecurityAdminLevel2,
        SecurityAdminLevel3,
        SecurityAdminLevel4,
        SecurityAdminLevel5,
        SecurityAdminLevel6,
        /// <summary>
        /// ReportAdminRW (48) comes before ReportAdminRO (49), unlike the RO-then-RW order of most
        /// pairs, so one role cannot be derived from its pair by adding 1.
        /// </summary>
        ReportAdminRW,
        ReportAdminRO,
        ServerPropertyAdminRecRW,
        ServerPropertyAdminSipRW,
        ForeignUserFilesRO,
        ForeignUserFilesRW,
        ChangeLogRO,
        FaxAdminRW,
        FaxAdminRO,
        SecureValuesR,
        UserAdminDel,
        ConferenceRoomDel,
        ChangeLogDel,
        ResellerServerPropertyAdminRW,
        ResellerLocationAdminRW,
        RoutingTableRO,
        RoutingTableRW,
        FaxChannelsRO,
        FaxChannelsRW,
        ResellerFaxAdminRW,
        UploadGSEScript,
        CallDetailsRecordRW, // call detail records 
        TrunkGroupAdminRW,
        TrunkPropertiesAdminRW,
        TrunkNumberAdminRW,
        TenantAdminRW,
        TenantAdminRO,
        TenantAdminSelf,
        FaxChannelAdminRW,
        CallDetailSettingsRW,
        CallDetailSettingsRO,
        TrialTenantRO,
        TrialTenantRW,
        UsageLimitationAdminRW,
        ResellerAdminRW,
        ScaleUnitAdmin,
        TenantAssignmentRO,
        TenantAssignmentRW,
        SystemAdminScope,
        ResellerAdminScope,
        PasswordPolicyDisable,
        InternalCallDetailSettingsRW,
        ExpertSettingsRO,
        ServiceExpertSettingsRW,
        ServerExpertSettingsRW,
        PlatformExpertSettingsRW,
        DnsRegistrationRW,
        TrunkRecordingRW,
        TrunkRecordingRO,
        TrunkRecordingConfigurationRW,
        FileDataLocationRW,
        /// <summary>
        /// MaxValue follows the last role, so it equals the role count, 99, and a loop from 0 to
        /// below MaxValue visits each role once.
        /// </summary>
        MaxValue
    }
}
