/*
 * Defines role names as string constants in one static class, so code refers to a role through a
 * compiled symbol rather than a retyped literal. Every value is a plain string, and all but two
 * equal their identifiers exactly; the two exceptions map differently named identifiers onto
 * numbered security-admin levels. Because the members are const, their values are copied into each
 * assembly that uses them at compile time, so changing a value means rebuilding those callers too.
 */
namespace IpPbx.UC.Portal.Models
{
    /// <summary>
    /// Static, so it cannot be instantiated or inherited; the members are const and can therefore
    /// appear wherever C# requires a compile-time constant, such as attribute arguments and switch
    /// case labels.
    /// </summary>
    public static class RoleTypes
    {
        public const string ActiveCallsAdminRO = "ActiveCallsAdminRO";
        public const string ActiveCallsAdminRW = "ActiveCallsAdminRW";
        public const string Admin = "Admin";
        public const string CallAcceessAdminRO = "CallAcceessAdminRO";
        public const string CallAccessAdminRW = "CallAccessAdminRW";
        public const string CallDetailsRecordRW = "CallDetailsRecordRW";
        public const string CallDetailSettingsRO = "CallDetailSettingsRO";
        public const string CallDetailSettingsRW = "CallDetailSettingsRW";
        public const string InternalCallDetailSettingsRW = "InternalCallDetailSettingsRW";
        public const string ChangeLogDel = "ChangeLogDel";
        public const string ChangeLogRO = "ChangeLogRO";
        public const string CommonServerPropertyAdminRW = "CommonServerPropertyAdminRW";
        public const string ConferenceRoomDel = "ConferenceRoomDel";
        public const string FaxAdminRO = "FaxAdminRO";
        public const string FaxAdminRW = "FaxAdminRW";
        public const string FaxChannelsRO = "FaxChannelsRO";
        public const string FaxChannelsRW = "FaxChannelsRW";
        public const string FeatureProfileAdminRO = "FeatureProfileAdminRO";
        public const string FeatureProfileAdminRW = "FeatureProfileAdminRW";
        public const string FileAdminpublicFiles = "FileAdminpublicFiles";
        public const string FileList = "FileList";
        public const string FileRO = "FileRO";
        public const string FileRW = "FileRW";
        public const string FirmwareAdminRO = "FirmwareAdminRO";
        public const string FirmwareAdminRW = "FirmwareAdminRW";
        public const string ForeignUserFilesRO = "ForeignUserFilesRO";
        public const string ForeignUserFilesRW = "ForeignUserFilesRW";
        public const string GroupRO = "GroupRO";
        public const string GroupRW = "GroupRW";
        public const string IpPbxServer = "IpPbxServer";
        public const string LicenseAdminRO = "LicenseAdminRO";
        public const string LicenseAdminRW = "LicenseAdminRW";
        public const string LocationAdminRO = "LocationAdminRO";
        public const string LocationAdminRW = "LocationAdminRW";
        public const string LogOffTrunks = "LogOffTrunks";
        public const string LogOffUsers = "LogOffUsers";
        /// <summary>
        /// Holds the text MaxValue itself, a string like every other member here rather than a
        /// number, so it carries no ordering or bound over the other roles.
        /// </summary>
        public const string MaxValue = "MaxValue";
        public const string NumberAdminRO = "NumberAdminRO";
        public const string NumberAdminRW = "NumberAdminRW";
        public const string PasswordPolicyDisable = "PasswordPolicyDisable";
        public const string PersonalPhonebookAdminRO = "PersonalPhonebookAdminRO";
        public const string PersonalPhonebookAdminRW = "PersonalPhonebookAdminRW";
        public const string PhonebookAdminRO = "PhonebookAdminRO";
        public const string PhonebookAdminRW = "PhonebookAdminRW";
        public const string ReportAdminRO = "ReportAdminRO";
        public const string ReportAdminRW = "ReportAdminRW";
        public const string ResellerFaxAdminRW = "ResellerFaxAdminRW";
        public const string ResellerLocationAdminRW = "ResellerLocationAdminRW";
        public const string ResellerServerPropertyAdminRW = "ResellerServerPropertyAdminRW";
        public const string RoutingTableRO = "RoutingTableRO";
        public const string RoutingTableRW = "RoutingTableRW";
        public const string SecureValuesR = "SecureValuesR";
        public const string SecurityAdmin = "SecurityAdmin";
        /// <summary>
        /// Start of the SecurityAdminLevel family: this unnumbered entry and the numbered ones
        /// after it are distinct strings, so an exact string comparison between any two of them
        /// fails and each level must be named on its own.
        /// </summary>
        public const string SecurityAdminLevel = "SecurityAdminLevel";
        public const string SecurityAdminLevel1 = "SecurityAdminLevel1";
        public const string SecurityAdminLevel2 = "SecurityAdminLevel2";
        public const string SecurityAdminLevel4 = "SecurityAdminLevel4";
        /// <summary>
        /// The value differs from the identifier: code that reads the role name at run time sees
        /// SecurityAdminLevel5, not BackOfficeAdmin, so anything keyed by the text must use that
        /// level string.
        /// </summary>
        public const string BackOfficeAdmin = "SecurityAdminLevel5";
        /// <summary>
        /// As with BackOfficeAdmin, the identifier is not the stored text; the value is
        /// SecurityAdminLevel6, so a check against RoleTypes.SystemAdmin and one against the
        /// literal SecurityAdminLevel6 test for the same role.
        /// </summary>
        public const string SystemAdmin = "SecurityAdminLevel6";
        public const string ServerDisableCallsLogins = "ServerDisableCallsLogins";
        public const string ServerPropertyAdminRO = "ServerPropertyAdminRO";
        public const string ServerPropertyAdminRW = "ServerPropertyAdminRW";
        public const string ServerPropertyAdminRecRW = "ServerPropertyAdminRecRW";
        public const string ServerPropertyAdminSipRW = "ServerPropertyAdminSipRW";
        public const string SystemFileAdmin = "SystemFileAdmin";
        public const string TenantAdminRW = "TenantAdminRW";
        public const string TrunkAdminRO = "TrunkAdminRO";
        public const string TrunkAdminRW = "TrunkAdminRW";
        public const string TrunkNumberAdminRW = "TrunkNumberAdminRW";
        public const string TrunkPropertiesAdminRW = "TrunkPropertiesAdminRW";
        public const string TrunkGroupAdminRW = "TrunkGroupAdminRW";
        public const string UploadGSEScript = "UploadGSEScript";
        public const string UserAdminDel = "UserAdminDel";
        public const string UserAdminRO = "UserAdminRO";
        public const string UserAdminRW = "UserAdminRW";
        public const string UserFileList = "UserFileList";
        public const string UserFileRW = "UserFileRW";
        public const string UserFilesRO = "UserFilesRO";
        public const string UserSelf = "UserSelf";
    }
}
