namespace IpPbx.UC.Portal.Models.GeneralSettings
{
    using System.Collections.Generic;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using IpPbx.UC.Portal.Models.Shared;

    // Members of the settings view models that the forms and GeneralSettingsMappingProfile use
    // beyond the server models' own.

    public partial class S3ConfigurationViewModel
    {
        /// <summary>Never sent to the browser; only posted when changed.</summary>
        public string SecretKey { get; set; }
    }

    public partial class ProvisioningSettingsViewModel
    {
        /// <summary>The host part of ProvisioningUrl, the part the form edits.</summary>
        public string ProvisioningUrlHost { get; set; }
    }

    public partial class RemoteConnectorSettingsViewModel
    {
        /// <summary>The remote access state as loaded, to tell whether the save switches it.</summary>
        public bool PreviousRemoteAccessEnabled { get; set; }
    }

    public partial class SmtpSettingsViewModel
    {
        public const int StandardSmtpPort = 25;

        public int DefaultSmtpPort => StandardSmtpPort;

        /// <summary>The mail mode chosen in the form: a MailMode name.</summary>
        public string SelectedMailMode { get; set; }

        public string SmtpOriginatorAddress { get; set; }

        public string GraphApiOriginatorAddress { get; set; }
    }

    /// <summary>
    /// The mail modes as the form names them.
    /// </summary>
    public static class MailModeViewModel
    {
        /// <summary>The mode named in the form; an unknown or empty name is Off.</summary>
        public static MailMode ToMailModeEnum(string mailMode)
        {
            return System.Enum.TryParse(mailMode, true, out MailMode mode) ? mode : MailMode.Off;
        }
    }

    public partial class ScstConfigurationInfoViewModel
    {
        public string LocalizedScstCertificateMode { get; set; }
    }

    public partial class LicenseInfoViewModel
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }

        public int Available { get; set; }

        public int Used { get; set; }

        public int Free { get; set; }
    }

    public partial class ProfileLicenseInfoViewModel
    {
        /// <summary>A profile whose usage the licences don't limit; its use is the count of its users.</summary>
        public bool HasUnlimitedUsage { get; set; }
    }

    /// <summary>
    /// One licence grid of the licences page: its rows, which kind they are and the column title.
    /// </summary>
    public class LicensesInfoViewModel
    {
        public IEnumerable<LicenseInfoViewModel> LicenseInfoCollection { get; set; } = new List<LicenseInfoViewModel>();

        public LicenseInfoType GridType { get; set; }

        public string DisplayNameTitle { get; set; }

        public ActionInfo DisplayLicensingPopupAction { get; set; }
    }

    public partial class OverviewLicensingViewModel
    {
        public bool TenantFeatureLicensesIsVisible { get; set; }
    }

    /// <summary>
    /// The popup that assigns a licensed feature to users.
    /// </summary>
    public class EditLicensingViewModel : LicenseInfoViewModel
    {
        public LicenseInfoType LicenseType { get; set; }

        public string Title { get; set; }

        public int AvailableLicenses { get; set; }

        public int UsedLicenses { get; set; }

        public List<int> AssignedUserIds { get; set; }

        public IEnumerable<Groups.GroupMembershipViewModel> AssignedUsers { get; set; }

        public IEnumerable<Groups.GroupMembershipViewModel> AvailableUsers { get; set; }
    }

    public partial class RemoteServicesViewModel
    {
        public bool IsConnected { get; set; }

        public string NotConfirmedMessage { get; set; }
    }

    public partial class ServiceSettingViewModel
    {
        public string SettingName { get; set; }

        public int? ValueInt { get; set; }

        /// <summary>A setting only the server uses, not shown in the form.</summary>
        public bool InternalProp { get; set; }
    }

    /// <summary>
    /// The connection states of the S3 storage as the page shows them.
    /// </summary>
    public static class S3ConnectionStatusTypes
    {
        /// <summary>The "S3_ConnectionStatus_..." text of the state; an unknown state as it is.</summary>
        public static string GetLocalizedStatusType(string status)
        {
            return string.IsNullOrEmpty(status) ? Resources.Resources.S3_ConnectionStatus_None
                : Resources.Resources.ResourceManager.GetString("S3_ConnectionStatus_" + status, Resources.Resources.Culture) ?? status;
        }
    }

    /// <summary>
    /// The licence kinds (permanent, limited, expired) as the page shows them.
    /// </summary>
    public static class LicenseType
    {
        public static string GetLicenseType(string type)
        {
            return string.IsNullOrEmpty(type) ? type
                : Resources.Resources.ResourceManager.GetString("RegisteredLicense_" + type + "License", Resources.Resources.Culture) ?? type;
        }
    }

    /// <summary>
    /// A licence group's product with its version, as the page shows it.
    /// </summary>
    public static class LicenseProductType
    {
        public static string GetProductType(string productType, string versionNumber)
        {
            return string.IsNullOrEmpty(versionNumber) ? productType : productType + " " + versionNumber;
        }
    }
}

namespace IpPbx.UC.Portal.Models.GeneralSettings
{
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// The general settings page: links to its sections, and the installation type that decides
    /// whether licensing is shown.
    /// </summary>
    public class GeneralSettingsPageViewModel
    {
        public ActionInfo SystemSettingsActionInfo { get; set; }

        public ActionInfo FirmwaresActionInfo { get; set; }

        public ActionInfo ConferenceRoomsActionInfo { get; set; }

        public ActionInfo LicensingActionInfo { get; set; }

        public string InstallationType { get; set; }
    }
}

namespace IpPbx.UC.Portal.Models.GeneralSettings
{
    /// <summary>
    /// An audio file of the tenant's voicemail announcements (a row of the files list).
    /// </summary>
    public class GlobalVoicemailFile
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public bool CanDelete { get; set; }

        public string FileScope { get; set; }
    }
}

namespace IpPbx.UC.Portal.Models.GeneralSettings
{
    using System.Collections.Generic;
    using IpPbx.UC.Portal.Models.Shared;

    public partial class SmtpSettingsViewModel
    {
        public ActionInfo SaveSmtpSettingsAction { get; set; }

        public ActionInfo SendTestEmailAction { get; set; }
    }

    public partial class GlobalVoicemailConfigurationViewModel
    {
        public IEnumerable<GlobalVoicemailFile> AnnouncementsList { get; set; } = new List<GlobalVoicemailFile>();

        /// <summary>The id of the announcement file in use.</summary>
        public string CurrentAnnouncementFile { get; set; }

        public ActionInfo UploadVoicemailAction { get; set; }

        public ActionInfo RemoveAnnouncementAction { get; set; }

        public ActionInfo GetAnnouncementContentAction { get; set; }
    }

    public partial class SystemSettingsViewModel
    {
        public string InstallationType { get; set; }

        public string SelectedTab { get; set; }

        public SmtpSettingsViewModel SmtpSettings { get; set; }

        public ActionInfo SaveSystemSettingsAction { get; set; }
    }

    public partial class GeneralSettingsViewModel
    {
        public ActionInfo TestConnectionAction { get; set; }
    }

    public partial class LoginSettingsViewModel
    {
        /// <summary>Signed-licence installations keep their tenant domain.</summary>
        public bool IsTenantDomainEditable { get; set; }
    }

    /// <summary>
    /// The tabs of the system settings page.
    /// </summary>
    public static class SystemSettingsTabs
    {
        public const string General = "General";

        public const string Authentication = "Authentication";
    }
}

namespace IpPbx.UC.Portal.Models.GeneralSettings
{
    using System.Collections.Generic;
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// The licences page: activation, the licence grids, the feature profiles with their users,
    /// and the actions the page calls.
    /// </summary>
    public class LicensingViewModel
    {
        public bool IsVelvodexWareActivated { get; set; }

        public string ActivationKey { get; set; }

        public OverviewLicensingViewModel LicenseInfoCollections { get; set; }

        public IEnumerable<ProfileLicenseInfoViewModel> ProfileLicenses { get; set; }

        public Users.UserViewModel[] Users { get; set; }

        public string InstallationType { get; set; }

        public string SelectedTab { get; set; }

        public ActionInfo GenerateActivationKeyAction { get; set; }

        public ActionInfo ActivateLicenseAction { get; set; }

        public ActionInfo ActivateEvaluationLicenseAction { get; set; }

        public ActionInfo RefreshLicenseInformationAction { get; set; }

        public ActionInfo ChangeUserProfileAction { get; set; }
    }

    /// <summary>
    /// Moving users to another feature profile.
    /// </summary>
    public class UserProfileChangeViewModel
    {
        public int FeatureProfileId { get; set; }

        public string FeatureProfileName { get; set; }

        public int[] UserIds { get; set; }
    }

    /// <summary>
    /// The tabs of the licences page.
    /// </summary>
    public static class LicensingTabs
    {
        public const string Profile = "Profile";
    }
}
