namespace IpPbx.UC.Portal.Models.GeneralSettings
{
    using System;
    using System.Collections.Generic;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
    using IpPbx.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade;
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// View model of AuthenticationSettings: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class AuthenticationSettingsViewModel
    {
        public bool? AuthenticationEnabled { get; set; }
    }

    /// <summary>
    /// View model of ConnectedSite: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class ConnectedSiteViewModel
    {
        public int ConnectedIpPbxId { get; set; }

        public DateTime? LastSyncDate { get; set; }

        public string ConnectedServer { get; set; }
    }

    /// <summary>
    /// View model of DefaultCodecFilterSettings: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class DefaultCodecFilterSettingsViewModel
    {
        public bool AllowTheCodecsFilter { get; set; }

        public bool CodecG722 { get; set; }

        public bool CodecG711A { get; set; }

        public bool CodecG711Mu { get; set; }

        public bool CodecG729 { get; set; }

        public bool CodecT38 { get; set; }
    }

    /// <summary>
    /// View model of GeneralSystemSettings: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class GeneralSettingsViewModel
    {
        public bool CallsDisabled { get; set; }

        public bool LoginsDisabled { get; set; }

        public string PublicServerIpAddress { get; set; }
    }

    /// <summary>
    /// View model of GlobalVoicemailConfiguration: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class GlobalVoicemailConfigurationViewModel
    {
        public string DefaultVoiceMailFile { get; set; }

        public string VoiceMailRecCodec { get; set; }

        public DefaultVoiceTranscriptionEnabled ServerDefaultVoiceTranscriptionEnabled { get; set; }

        public string InstallationType { get; set; }
    }

    /// <summary>
    /// View model of InternalNumbersRange: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class InternalNumbersRangeViewModel
    {
        public string Start { get; set; }

        public string End { get; set; }
    }

    /// <summary>
    /// View model of LoginDeviceSettings: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class LoginDeviceSettingsViewModel
    {
        public bool IsVelvodexIt { get; set; }

        public bool IsVelvodexPhone { get; set; }

        public bool IsSipDevice { get; set; }

        public bool IsBasicClient { get; set; }
    }

    /// <summary>
    /// View model of LoginSettings: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class LoginSettingsViewModel
    {
        public string CustomSccUrl { get; set; }

        public bool EnforceStrongUserPasswords { get; set; }

        public bool EnforceFirstLogonPasswordChange { get; set; }

        public bool LockUserAfterFailedLogin { get; set; }

        public int MaxLoginAttempts { get; set; }

        public string TenantDomain { get; set; }

        public bool EnableTwoFactorAuthentication { get; set; }
    }

    /// <summary>
    /// View model of MusicOnHoldSettings: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class MusicOnHoldSettingsViewModel
    {
        public string FileName { get; set; }

        public int Volume { get; set; }
    }

    /// <summary>
    /// View model of ProvisioningSettings: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class ProvisioningSettingsViewModel
    {
        public string ProvisioningUrl { get; set; }

        public bool AutoDetectUrl { get; set; }

        public string DefaultAdminPassword { get; set; }

        public string OpenVpnEndpoint { get; set; }

        public string OpenVpnServerSetupState { get; set; }
    }

    /// <summary>
    /// View model of ProxySettings: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class ProxySettingsViewModel
    {
        public bool EnableProxy { get; set; }

        public string ProxyAddress { get; set; }

        public int? ProxyPort { get; set; }

        public string ProxyUsername { get; set; }

        public string ProxyPassword { get; set; }
    }

    /// <summary>
    /// View model of RemoteConnectorSettings: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class RemoteConnectorSettingsViewModel
    {
        public bool EnableRemoteAccess { get; set; }

        public string AuthenticationServer { get; set; }

        public int? AuthenticationPort { get; set; }

        public string RemoteConnectorServer { get; set; }

        public int? RemoteConnectorPort { get; set; }
    }

    /// <summary>
    /// View model of S3ConfigurationInfo: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class S3ConfigurationViewModel
    {
        public string ServiceUrl { get; set; }

        public string AccessKey { get; set; }

        public string S3ConnectionStatus { get; set; }

        public string BucketName { get; set; }
    }

    /// <summary>
    /// View model of ScstCertificateInfo: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class ScstCertificateInfoViewModel
    {
        public string Name { get; set; }

        public string Thumbprint { get; set; }

        public string Issuer { get; set; }

        public DateTimeOffset ValidUntil { get; set; }

        public Dictionary<string, InstallationState> InstallationStates { get; set; }

        public bool StillValid { get; set; }
    }

    /// <summary>
    /// View model of ScstConfigurationInfo: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class ScstConfigurationInfoViewModel
    {
        public string ServerName { get; set; }

        public Mode Mode { get; set; }

        public string PublicIpAddress { get; set; }

        public string LetsEncryptEmail { get; set; }
    }

    /// <summary>
    /// View model of SpecialServiceSetting: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class ServiceSettingViewModel
    {
        public string Service { get; set; }

        public string HostName { get; set; }

        public string Key { get; set; }

        public bool Default { get; set; }

        public string ValueType { get; set; }

        public string ValueString { get; set; }

        public int? ValueDword { get; set; }

        public bool ResetToDefault { get; set; }

        public SpecialServiceSetting.SettingAccessLevel Level { get; set; }

        public bool ObscureInUI { get; set; }

        public bool? DecryptionSucceeded { get; set; }

        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// View model of SmtpSettings: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class SmtpSettingsViewModel
    {
        public string SmtpServer { get; set; }

        public string SmtpUser { get; set; }

        public string SmtpPassword { get; set; }

        public int? SmtpPort { get; set; }

        public bool UseTls { get; set; }

        public bool UseSmtpAuthentication { get; set; }

        public string OriginatorAddress { get; set; }

        public string MailMode { get; set; }
    }

    /// <summary>
    /// View model of SystemSettings: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class SystemSettingsViewModel
    {
        public RemoteConnectorSettingsViewModel RemoteConnectorSettings { get; set; }

        public AuthenticationSettingsViewModel AuthenticationSettings { get; set; }

        public ProvisioningSettingsViewModel ProvisioningSettings { get; set; }

        public GlobalVoicemailConfigurationViewModel GlobalVoicemailConfiguration { get; set; }

        public LoginDeviceSettingsViewModel LoginDeviceSettings { get; set; }

        public ControlCenterConfiguration ControlCenterConfiguration { get; set; }

        public ProxySettingsViewModel ProxySettings { get; set; }

        public MusicOnHoldSettingsViewModel MusicOnHoldSettings { get; set; }

        public InternalNumbersRangeViewModel InternalNumbersRange { get; set; }

        public GeneralSettingsViewModel GeneralSettings { get; set; }

        public DefaultCodecFilterSettingsViewModel DefaultCodecFilterSettings { get; set; }

        public LoginSettingsViewModel LoginSettings { get; set; }

        public string MessagingSystem { get; set; }
    }

    /// <summary>
    /// View model of FederationConfig: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class RemoteServicesViewModel
    {
        public bool Confirmed { get; set; }

        public bool FederationEnabled { get; set; }

        public bool OperatorTenant { get; set; }

        public string TenantDomain { get; set; }
    }

    /// <summary>
    /// View model of File: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class FileViewModel
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public int SizeInBytes { get; set; }

        public int UserId { get; set; }

        public string Culture { get; set; }

        public string Scope { get; set; }

        public string Category { get; set; }

        public bool Private { get; set; }

        public bool Hidden { get; set; }

        public bool SystemFile { get; set; }

        public DateTime LastModification { get; set; }

        public string Url { get; set; }
    }

    /// <summary>
    /// View model of FeatureLicenseInfo: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class LicenseInfoViewModel
    {
        public string FeatureName { get; set; }

        public string FeatureId { get; set; }

        public int Amount { get; set; }

        public string BssLicenseId { get; set; }

        public DateTime? ExpirationDate { get; set; }

        public string LicenseType { get; set; }

        public VersionLimit VersionLimit { get; set; }
    }

    /// <summary>
    /// View model of LicenseInfoCollections: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class OverviewLicensingViewModel
    {
        public DateTime? LastConnectedAt { get; set; }

        public IpPbx.UC.ManagementAPI.Client.Models.System.NullableTorveRiaWsAdminFacadeDateTimeOffset LicenseDocumentDate { get; set; }

        public DateTime? LicensedUntil { get; set; }

        public ProfileLicenseInfo[] ProfileLicenses { get; set; }

        public string SerialNumber { get; set; }

        public string ServerType { get; set; }

        public LicensesInfoViewModel TenantFeatureLicenses { get; set; }

        public LicensesInfoViewModel UserAddOnFeatureLicenses { get; set; }
    }

    /// <summary>
    /// View model of RegisteredLicense: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class RegisteredLicenseViewModel
    {
        public string Type { get; set; }

        public int Count { get; set; }

        public DateTime ExpirationDate { get; set; }

        public string FriendlyName { get; set; }

        public bool IsEvaluation { get; set; }
    }

    /// <summary>
    /// View model of RegisteredLicenseGroup: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class RegisteredLicenseGroupViewModel
    {
        public string ProductType { get; set; }

        public string VersionNumber { get; set; }

        public int PermanentCount { get; set; }

        public int LimitedCount { get; set; }

        public int ExpiredCount { get; set; }

        public List<RegisteredLicenseViewModel> LicenseDetails { get; set; }
    }

    /// <summary>
    /// View model of TenantFeatureProfile: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class ProfileLicenseInfoViewModel : LicenseInfoViewModel
    {
        public bool IsDefault { get; set; }

        public int ProfileId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Hash { get; set; }

        public int? MaxUsers { get; set; }

        public string GlobalId { get; set; }

        public int[] EnabledFeatures { get; set; }

        public string Url { get; set; }
    }
}
