/*
 * Registers AutoMapper maps between the Management API client models and the portal's view models
 * for system settings, firmwares, conference rooms, licensing, files, special service settings,
 * identity providers and S3 storage. The constructor calls one Create method per area, and each
 * registers maps through the inherited CreateMap. Most areas map both ways: API model to view
 * model for showing a form, and view model back to API model for saving it. Where a value is
 * derived rather than copied by name, small static helpers compute it, such as splitting a host
 * out of a URL or building OpenVPN and federation display text. The maps share no state beyond
 * what the Profile holds.
 */
using System;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.ConferenceRooms;
using IpPbx.UC.Portal.Models.Firmwares;
using IpPbx.UC.Portal.Models.GeneralSettings;
using IpPbx.UC.Portal.Models.IdentityProvider;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Models.UserLicensing;
using IpPbx.UC.Portal.Resources;
using ApiModels = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IdentityProviderModels = IpPbx.UC.Portal.Models.IdentityProvider;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings;

/// <summary>
/// Has no fields. Every map is registered in the constructor, so a new map must go into one of the
/// Create methods called there, or into a new one called from it.
/// </summary>
public class GeneralSettingsMappingProfile : Profile
{
    /// <summary>
    /// Each call only adds maps to this profile, and no call reads what another registered.
    /// </summary>
    public GeneralSettingsMappingProfile()
    {
        CreateSystemSettingsProfile();
        CreateFirmwaresProfile();
        CreateConferenceRoomsProfile();
        CreateLicensingProfile();
        CreateFilesProfile();
        CreateSpecialServiceSettingsProfile();
        CreateIdentityProviderSettingsProfile();
        CreateS3ConfigProfile();
    }

    /// <summary>
    /// Uses two separate maps instead of ReverseMap because the save direction targets
    /// S3Configuration while the load direction reads S3ConfigurationInfo.
    /// </summary>
    private void CreateS3ConfigProfile()
    {
        // The secret key goes into the nested Credentials object through ForPath. Action is left
        // to the caller.
        CreateMap<S3ConfigurationViewModel, S3Configuration>()
            .ForMember(m => m.ServiceUrl, o => o.MapFrom(m => m.ServiceUrl))
            .ForPath(m => m.Credentials.SecretKey, o => o.MapFrom(m => m.SecretKey))
            .ForPath(m => m.Credentials.AccessKey, o => o.MapFrom(m => m.AccessKey))
            .ForMember(m => m.Action, o => o.Ignore());

        // The secret key is never mapped back to the form, so it is not sent to the browser; the
        // status is turned into localized text.
        CreateMap<S3ConfigurationInfo, S3ConfigurationViewModel>()
            .ForMember(m => m.S3ConnectionStatus, o => o.MapFrom(m => S3ConnectionStatusTypes.GetLocalizedStatusType(m.S3ConnectionStatus)))
            .ForMember(m => m.ServiceUrl, o => o.MapFrom(m => m.ServiceUrl))
            .ForMember(m => m.AccessKey, o => o.MapFrom(m => m.AccessKey))
            .ForMember(m => m.SecretKey, o => o.Ignore());
    }


    private void CreateSystemSettingsProfile()
    {
        // The custom SCC URL lives on the login form but is stored in
        // ControlCenterConfiguration.BaseUrl; the reverse map moves it back.
        // A section the form did not post (null) keeps the stored one it is merged onto.
        CreateMap<SystemSettingsViewModel, SystemSettings>()
            .ForPath(model => model.ControlCenterConfiguration.BaseUrl, o => o.MapFrom(viewModel => viewModel.LoginSettings.CustomSccUrl))
            .ForAllMembers(o => o.Condition((viewModel, model, section) => section != null));

        // PreviousRemoteAccessEnabled gets the stored EnableRemoteAccess value. A posted form
        // therefore carries the value it was loaded with next to the edited one.
        CreateMap<SystemSettings, SystemSettingsViewModel>()
            .ForMember(viewModel => viewModel.RemoteConnectorSettings, o => o.MapFrom(model => model.RemoteConnectorSettings))
            .ForMember(viewModel => viewModel.LoginSettings, o => o.MapFrom(model => model.LoginSettings))
            .ForPath(viewModel => viewModel.RemoteConnectorSettings.PreviousRemoteAccessEnabled, o => o.MapFrom(model => model.RemoteConnectorSettings.EnableRemoteAccess))
            .ForPath(viewModel => viewModel.LoginSettings.CustomSccUrl, o => o.MapFrom(model => model.ControlCenterConfiguration.BaseUrl));

        // One-way only: connected sites are shown but never mapped back.
        CreateMap<ConnectedSite, ConnectedSiteViewModel>();

        // The top-level SystemSettings maps copy nested sections such as LoginSettings and
        // RemoteConnectorSettings through the section maps registered by these calls.
        CreateAuthenticationSettingsProfile();
        CreateProvisioningSettingsProfile();
        CreateLoginSettingsProfile();
        CreateSmtpSettingsProfile();
        CreateGeneralSettingsProfile();
        CreateGlobalVoicemailConfigurationProfile();
        CreateLoginDeviceSettingsProfile();
        CreateRemoteConnectorSettingsProfile();
        CreateMusicOnHoldSettingsProfile();
        CreateInternalNumbersRangeProfile();
        CreateDefaultCodecFilterProfile();
        CreateScstConfigurationInfoProfile();
    }

    private void CreateAuthenticationSettingsProfile()
    {
        // Both directions copy members by matching names, with no custom rules.
        CreateMap<AuthenticationSettingsViewModel, AuthenticationSettings>();
        CreateMap<AuthenticationSettings, AuthenticationSettingsViewModel>();
    }

    /// <summary>
    /// The form edits only the host part of the provisioning URL. Saving rebuilds the full URL from
    /// the old one, and loading cuts the host back out.
    /// </summary>
    private void CreateProvisioningSettingsProfile()
    {
        // The OpenVPN fields are display-only strings on the form and are ignored when saving.
        CreateMap<ProvisioningSettingsViewModel, ProvisioningSettings>()
            .ForMember(model => model.ProvisioningUrl, o => o.MapFrom(viewModel => GetProvisioningUrl(viewModel)))
            .ForMember(model => model.OpenVpnEndpoint, o => o.Ignore())
            .ForMember(model => model.OpenVpnServerSetupState, o => o.Ignore());

        CreateMap<ProvisioningSettings, ProvisioningSettingsViewModel>()
            .ForMember(viewModel => viewModel.ProvisioningUrlHost, o => o.MapFrom(model => GetProvisioningUrlHost(model.ProvisioningUrl)))
            .ForMember(viewModel => viewModel.OpenVpnEndpoint, o => o.MapFrom(model => GetOpenVpnEndpointUrl(model.OpenVpnEndpoint, model.OpenVpnServerSetupState)))
            .ForMember(viewModel => viewModel.OpenVpnServerSetupState, o => o.MapFrom(model => GetOpenVpnServerSetupState(model.OpenVpnServerSetupState)));
    }

    /// <summary>
    /// Rebuilds the stored provisioning URL with the host the user edited, keeping the scheme, port
    /// and path of the previous URL. UriBuilder throws on a null or unparseable ProvisioningUrl, so
    /// the view model must carry the old URL back.
    /// </summary>
    private static string GetProvisioningUrl(ProvisioningSettingsViewModel viewModel)
    {
        var provisioningUrlUpdate = new UriBuilder(viewModel.ProvisioningUrl);
        provisioningUrlUpdate.Host = viewModel.ProvisioningUrlHost;

        return provisioningUrlUpdate.ToString();
    }

    /// <summary>
    /// Splits the string by hand instead of parsing it as a Uri, so input without a scheme is
    /// accepted too.
    /// </summary>
    private static string GetProvisioningUrlHost(string provisioningUrl)
    {
        if (!String.IsNullOrEmpty(provisioningUrl))
        {
            string provisioningUrlHost = provisioningUrl.IndexOf("//", StringComparison.CurrentCulture) > -1 ? provisioningUrl.Split('/')[2] : provisioningUrl.Split('/')[0];

            // Splitting on ':' also cuts a bracketed IPv6 host, so only host names and IPv4
            // addresses come back whole.
            provisioningUrlHost = provisioningUrlHost.Split(':')[0]; // remove port
            // Handles a query that follows the host directly with no path, so "pbx.example?a=1"
            // gives "pbx.example".
            provisioningUrlHost = provisioningUrlHost.Split('?')[0]; // remove '?'

            return provisioningUrlHost;
        }

        // A null or empty URL yields an empty host, not null, so the form field starts blank.
        return String.Empty;
    }

    /// <summary>
    /// Gives "-" when the server is Unavailable or None, or when no endpoint exists; otherwise
    /// shows host, port and protocol, such as "vpn.example:1194 (Udp)".
    /// </summary>
    private static string GetOpenVpnEndpointUrl(EndPoint endpoint, OpenVpnServerSetupState openVpnServerSetupState)
    {
        // These two states give "-" even when an endpoint object is present, so a stale endpoint
        // is not shown for a server that is not set up.
        if (openVpnServerSetupState == OpenVpnServerSetupState.Unavailable || openVpnServerSetupState == OpenVpnServerSetupState.None)
        {
            return "-";
        }

        // Host, port and protocol are interpolated as they are, so the protocol appears as its
        // ToString text.
        return endpoint != null ? $"{endpoint.Host}:{endpoint.Port} ({endpoint.Protocol})" : "-";
    }

    /// <summary>
    /// Values not listed fall through to the None text, so a new enum member is shown as None until
    /// it gets its own case.
    /// </summary>
    private static string GetOpenVpnServerSetupState(OpenVpnServerSetupState openVpnServerSetupState)
    {
        switch (openVpnServerSetupState)
        {
            // Each known state maps to its own localized resource string, so the text follows the
            // current UI culture.
            case OpenVpnServerSetupState.Available:
                return Resources.Resources.ProvisioningSettings_OpenVpnServerSetupState_Available;

            case OpenVpnServerSetupState.Unavailable:
                return Resources.Resources.ProvisioningSettings_OpenVpnServerSetupState_Unavailable;

            case OpenVpnServerSetupState.None:
            default:
                return Resources.Resources.ProvisioningSettings_OpenVpnServerSetupState_None;
        }
    }

    private void CreateLoginSettingsProfile()
    {
        // A cleared tenant domain arrives as null and is sent as an empty string. The reverse map
        // copies by name.
        CreateMap<LoginSettingsViewModel, LoginSettings>()
            .ForMember(model => model.TenantDomain, o => o.MapFrom(viewModel => viewModel.TenantDomain ?? String.Empty));

        CreateMap<LoginSettings, LoginSettingsViewModel>();
    }
    
    private void CreateGeneralSettingsProfile()
    {
        // Plain name-based maps in both directions for general and proxy settings.
        CreateMap<GeneralSettingsViewModel, GeneralSystemSettings>();
        CreateMap<GeneralSystemSettings, GeneralSettingsViewModel>();
        CreateMap<ProxySettingsViewModel, ProxySettings>();
        CreateMap<ProxySettings, ProxySettingsViewModel>();
    }

    private void CreateSmtpSettingsProfile()
    {
        // Saving falls back to DefaultSmtpPort when no port was entered. The originator address
        // comes from the Graph API field only when the mode string is exactly "GraphApi", and any
        // other mode takes the SMTP field. When loading, user and password come back empty
        // whenever SMTP authentication is off, even if values are stored.
        CreateMap<SmtpSettingsViewModel, SmtpSettings>()
            .ForMember(model => model.SmtpPort, o => o.MapFrom(viewModel => viewModel.SmtpPort ?? viewModel.DefaultSmtpPort))
            .ForMember(m => m.MailMode, o => o.MapFrom(vm => MailModeViewModel.ToMailModeEnum(vm.SelectedMailMode)))
            .ForMember(m => m.OriginatorAddress, o => o.MapFrom(vm => vm.SelectedMailMode == "GraphApi" ? vm.GraphApiOriginatorAddress : vm.SmtpOriginatorAddress));

        // Both originator fields get the same stored address, so switching modes on the form
        // starts from the saved value.
        CreateMap<SmtpSettings, SmtpSettingsViewModel>()
            .ForMember(viewModel => viewModel.SmtpUser, o => o.MapFrom(model => model.UseSmtpAuthentication ? model.SmtpUser : String.Empty))
            .ForMember(viewModel => viewModel.SmtpPassword, o => o.MapFrom(model => model.UseSmtpAuthentication ? model.SmtpPassword : String.Empty))
            .ForMember(viewModel => viewModel.SmtpOriginatorAddress, o => o.MapFrom(model => model.OriginatorAddress))
            .ForMember(viewModel => viewModel.GraphApiOriginatorAddress, o => o.MapFrom(model => model.OriginatorAddress))
            .ForMember(viewModel => viewModel.SelectedMailMode, o => o.MapFrom(model => model.MailMode));
    }

    private void CreateGlobalVoicemailConfigurationProfile()
    {
        CreateMap<GlobalVoicemailConfiguration, GlobalVoicemailConfigurationViewModel>();
        // Null, empty, or the localized "no selection" entry all save as an empty string, so the
        // placeholder text from the list is never stored as a file name. The comparison is ordinal
        // against the resource for the current culture.
        CreateMap<GlobalVoicemailConfigurationViewModel, GlobalVoicemailConfiguration>()
            .ForMember(model => model.DefaultVoiceMailFile, o => o.MapFrom(viewModel => (String.IsNullOrEmpty(viewModel.DefaultVoiceMailFile) || String.Equals(viewModel.DefaultVoiceMailFile, Resources.Resources.DefaultVoicemailFile_NoSelection) ? String.Empty : viewModel.DefaultVoiceMailFile)));
    }

    private void CreateLoginDeviceSettingsProfile()
    {
        // Login device settings map by matching names in both directions.
        CreateMap<LoginDeviceSettingsViewModel, LoginDeviceSettings>();
        CreateMap<LoginDeviceSettings, LoginDeviceSettingsViewModel>();
    }

    private void CreateRemoteConnectorSettingsProfile()
    {
        // Remote connector settings map by name. The SystemSettings map above adds
        // PreviousRemoteAccessEnabled on top of this.
        CreateMap<RemoteConnectorSettingsViewModel, RemoteConnectorSettings>();
        CreateMap<RemoteConnectorSettings, RemoteConnectorSettingsViewModel>();
    }

    private void CreateMusicOnHoldSettingsProfile()
    {
        // Music-on-hold settings map by matching names in both directions.
        CreateMap<MusicOnHoldSettingsViewModel, MusicOnHoldSettings>();
        CreateMap<MusicOnHoldSettings, MusicOnHoldSettingsViewModel>();
    }

    private void CreateInternalNumbersRangeProfile()
    {
        CreateMap<InternalNumbersRange, InternalNumbersRangeViewModel>();
        // Internal number ranges map by matching names in both directions.
        CreateMap<InternalNumbersRangeViewModel, InternalNumbersRange>();
    }

    private void CreateDefaultCodecFilterProfile()
    {
        // Default codec filter settings map by matching names in both directions.
        CreateMap<DefaultCodecFilterSettingsViewModel, DefaultCodecFilterSettings>();
        CreateMap<DefaultCodecFilterSettings, DefaultCodecFilterSettingsViewModel>();
    }

    private void CreateScstConfigurationInfoProfile()
    {
        // Has no source member, so it is ignored here and left for code outside this map to fill
        // in.
        CreateMap<ScstConfigurationInfo, ScstConfigurationInfoViewModel>()
            .ForMember(vm => vm.LocalizedScstCertificateMode, o => o.Ignore());
        // The quoted slashes are literal, so the date is day, month, year with '/' separators even
        // under a culture whose date separator differs. Only the day, month and year parts are
        // written.
        CreateMap<ScstCertificateInfo, ScstCertificateInfoViewModel>()
            .ForMember(vm => vm.ValidUntil, o => o.MapFrom(x => x.ValidUntil.ToString("dd'/'MM'/'yyyy")));
    }

    private void CreateFirmwaresProfile()
    {
        // Copies matching names only. The Cds-prefixed fields are not renamed here, unlike in the
        // update map below.
        CreateMap<FirmwareInfoViewModel, DcfFirmwareInfo>();

        // The update request carries the Cds URL and version as its plain FirmwareUrl and
        // FirmwareVersion.
        CreateMap<FirmwareInfoViewModel, DcfFirmwareInfoUpdate>()
            .ForMember(vm => vm.FirmwareUrl, o => o.MapFrom(m => m.CdsFirmwareUrl))
            .ForMember(vm => vm.FirmwareVersion, o => o.MapFrom(m => m.CdsFirmwareVersion));

        // With a Cds version set, the default counts as used only when it equals the Fis version.
        // Without one, the default version must be set and equal the Fis version. For example, Cds
        // empty, default "2.1" and Fis "2.1" gives true, while Cds "2.0" and Fis "2.1" gives
        // false. The comparison is ordinal.
        CreateMap<DcfFirmwareInfo, FirmwareInfoViewModel>()
            .ForMember(vm => vm.CdsFirmwareVersion, o => o.MapFrom(m => m.CdsFirmwareVersion))
            .ForMember(vm => vm.IsDefaultFwUsed, o => o.MapFrom(m => !String.IsNullOrEmpty(m.CdsFirmwareVersion) ? m.CdsFirmwareVersion.Equals(m.FisFirmwareVersion) : !String.IsNullOrEmpty(m.DefaultFwVersion) && m.DefaultFwVersion.Equals(m.FisFirmwareVersion)));

        // IsDefault is true exactly when no Cds version is stored, so the edit form opens in
        // default mode for devices without their own firmware.
        CreateMap<DcfFirmwareInfo, EditFirmwareViewModel>()
            .ForMember(vm => vm.FirmwareUrl, o => o.MapFrom(m => m.CdsFirmwareUrl))
            .ForMember(vm => vm.FirmwareVersion, o => o.MapFrom(m => m.CdsFirmwareVersion))
            .ForMember(vm => vm.DefaultFwVersion, o => o.MapFrom(m => m.DefaultFwVersion))
            .ForMember(vm => vm.IsDefault, o => o.MapFrom(m => String.IsNullOrEmpty(m.CdsFirmwareVersion)))
            .ForMember(vm => vm.AllowedFirmwareUrlSchemes, o => o.MapFrom(m => m.AllowedFirmwareUrlSchemes));

        // Non-empty copied URL and version take precedence over the typed ones. UpdateEnabled uses
        // EnabledDistributeFirmware whenever it is not null and otherwise falls back to
        // DistributeFirmware.
        CreateMap<EditFirmwareViewModel, DcfFirmwareInfoUpdate>()
            .ForMember(d => d.DefaultFwVersion, o => o.MapFrom(s => s.DefaultFwVersion))
            .ForMember(d => d.IsDefault, o => o.MapFrom(s => s.IsDefault))
            .ForMember(m => m.FirmwareUrl, o => o.MapFrom(vm => !String.IsNullOrEmpty(vm.CopiedFirmwareUrl) ? vm.CopiedFirmwareUrl : vm.FirmwareUrl))
            .ForMember(m => m.FirmwareVersion, o => o.MapFrom(vm => !String.IsNullOrEmpty(vm.CopiedFirmwareVersion) ? vm.CopiedFirmwareVersion : vm.FirmwareVersion))
            .ForMember(m => m.UpdateEnabled, o => o.MapFrom(vm => vm.EnabledDistributeFirmware != null ? vm.EnabledDistributeFirmware : vm.DistributeFirmware));
    }

    private void CreateConferenceRoomsProfile()
    {
        // List rows copy by matching names.
        CreateMap<ConferenceRoomInfo, ConferenceRoomViewModel>();

        // HasPin is derived from the form, true only when a non-empty PIN was entered.
        CreateMap<EditConferenceRoomViewModel, ConferenceRoom>()
            .ForMember(m => m.HasPin, o => o.MapFrom(vm => !String.IsNullOrEmpty(vm.Pin)));

        // OriginalInternalNumber keeps the number the room was loaded with, so the posted form
        // carries it next to the edited one.
        CreateMap<ConferenceRoomInfo, EditConferenceRoomViewModel>()
            .ForMember(vm => vm.OriginalInternalNumber, o => o.MapFrom(m => m.InternalNumber));
    }

    /// <summary>
    /// Licensing maps fill the overview grids, the edit form, registered licence lists and the
    /// remote federation status.
    /// </summary>
    private void CreateLicensingProfile()
    {
        // Both grids get the same localized column title and are told apart by GridType.
        CreateMap<LicenseInfoCollections, OverviewLicensingViewModel>()
            .ForPath(vm => vm.TenantFeatureLicenses.LicenseInfoCollection, o => o.MapFrom(m => m.TenantFeatureLicenses))
            .ForPath(vm => vm.TenantFeatureLicenses.GridType, o => o.MapFrom(m => LicenseInfoType.TenantFeature))
            .ForPath(vm => vm.TenantFeatureLicenses.DisplayNameTitle, o => o.MapFrom(m => Resources.Resources.Licensing_LicenseInfo_FeatureName))

            .ForPath(vm => vm.UserAddOnFeatureLicenses.LicenseInfoCollection, o => o.MapFrom(m => m.UserAddOnFeatureLicenses))
            .ForPath(vm => vm.UserAddOnFeatureLicenses.GridType, o => o.MapFrom(m => LicenseInfoType.UserAddOnFeature))
            .ForPath(vm => vm.UserAddOnFeatureLicenses.DisplayNameTitle, o => o.MapFrom(m => Resources.Resources.Licensing_LicenseInfo_FeatureName));

        // Renames Available and Used to the edit form's AvailableLicenses and UsedLicenses.
        CreateMap<LicenseInfoViewModel, EditLicensingViewModel>()
            .ForMember(vm => vm.AvailableLicenses, o => o.MapFrom(m => m.Available))
            .ForMember(vm => vm.UsedLicenses, o => o.MapFrom(m => m.Used));

        // Every tenant feature profile is shown as unlimited, whatever the source says. Its
        // GlobalId becomes the row Id.
        CreateMap<TenantFeatureProfile, ProfileLicenseInfoViewModel>()
            .ForMember(vm => vm.DisplayName, o => o.MapFrom(m => m.Name))
            .ForMember(vm => vm.Id, o => o.MapFrom(m => m.GlobalId))
            .ForMember(vm => vm.HasUnlimitedUsage, o => o.MapFrom(m => true));

        // Feature licences show FeatureName and use FeatureId as the row Id.
        CreateMap<FeatureLicenseInfo, LicenseInfoViewModel>()
            .ForMember(vm => vm.DisplayName, o => o.MapFrom(m => m.FeatureName))
            .ForMember(vm => vm.Id, o => o.MapFrom(m => m.FeatureId));

        CreateMap<AddOnFeatureInfo, AddOnFeatureViewModel>();

        // Evaluation licences get the localized evaluation text appended after a comma and space.
        // The type is passed through LicenseType.GetLicenseType rather than copied.
        CreateMap<RegisteredLicense, RegisteredLicenseViewModel>()
            .ForMember(vm => vm.FriendlyName, o => o.MapFrom(model => model.IsEvaluation ? String.Format("{0}, {1}", model.FriendlyName, Resources.Resources.RegisteredLicense_Evaluation) : model.FriendlyName))
            .ForMember(vm => vm.Type, o => o.MapFrom(model => LicenseType.GetLicenseType(model.Type)));

        // The product type depends on both ProductType and VersionNumber.
        CreateMap<RegisteredLicenseGroup, RegisteredLicenseGroupViewModel>()
            .ForMember(vm => vm.ProductType, o => o.MapFrom(model => LicenseProductType.GetProductType(model.ProductType, model.VersionNumber)));

        // IsConnected needs both Confirmed and FederationEnabled. The message helper covers the
        // case of enabled but unconfirmed, so a connected config never also shows the message.
        CreateMap<FederationConfig, RemoteServicesViewModel>()
            .ForMember(vm => vm.IsConnected, o => o.MapFrom(model => model.Confirmed && model.FederationEnabled))
            .ForMember(vm => vm.NotConfirmedMessage, o => o.MapFrom(model => GetNotConfirmedMessage(model)));
    }

    /// <summary>
    /// Service settings swap names between Key and SettingName and between ValueDword and ValueInt.
    /// </summary>
    private void CreateSpecialServiceSettingsProfile()
    {
        CreateMap<SpecialServiceSetting, ServiceSettingViewModel>()
            .ForMember(vm => vm.SettingName, o => o.MapFrom(model => model.Key))
            .ForMember(vm => vm.ValueInt, o => o.MapFrom(model => model.ValueDword))
            .ForMember(vm => vm.InternalProp, o => o.Ignore());

        // A saved setting is never marked as default or reset to default.
        CreateMap<ServiceSettingViewModel, SpecialServiceSetting>()
            .ForMember(m => m.Key, o => o.MapFrom(vm => vm.SettingName))
            .ForMember(m => m.ValueDword, o => o.MapFrom(vm => vm.ValueInt))
            .ForMember(m => m.Default, o => o.MapFrom(vm => false))
            .ForMember(m => m.ResetToDefault, o => o.MapFrom(vm => false));
    }

    /// <summary>
    /// A message is shown only when federation is enabled but not yet confirmed; otherwise it
    /// returns null.
    /// </summary>
    private static string GetNotConfirmedMessage(FederationConfig model)
    {
        // Only FederationEnabled true with Confirmed false reaches the message. Enabled and
        // confirmed, disabled and confirmed, and disabled and unconfirmed all return null.
        if (model.Confirmed || !model.FederationEnabled)
        {
            return null;
        }

        return Resources.Resources.RemoteServices_Message_Connect_NotConfirmed;
    }

    /// <summary>
    /// The file list map copies other members by name.
    /// </summary>
    private void CreateFilesProfile()
    {
        // A null description becomes an empty string.
        CreateMap<File, FileViewModel>()
            .ForMember(vm => vm.Description, o => o.MapFrom(model => model.Description ?? String.Empty));
    }

    private void CreateIdentityProviderSettingsProfile()
    {
        // Lists same-name members explicitly. ReverseMap also registers the view-model-to-API
        // direction, which the save path uses.
        CreateMap<IdentityProviderConfiguration, EditIdentityProviderViewModel>()
            .ForMember(d => d.ApplicationId, o => o.MapFrom(source => source.ApplicationId))
            .ForMember(d => d.DisplayName, o => o.MapFrom(source => source.DisplayName))
            .ForMember(d => d.DomainId, o => o.MapFrom(source => source.DomainId))
            .ForMember(d => d.Enabled, o => o.MapFrom(source => source.Enabled))
            .ForMember(d => d.EndpointType, o => o.MapFrom(source => source.EndpointType))
            .ForMember(d => d.MetadataDocument, o => o.MapFrom(source => source.MetadataDocument))
            .ForMember(d => d.UserSynchronization, o => o.MapFrom(source => source.UserSynchronization))
            .ForMember(d => d.GraphApiUrl, o => o.MapFrom(source => source.GraphApiUrl))
            .ForMember(d => d.ServiceCredentials, o => o.MapFrom(source => source.ServiceCredentials ?? null))
            .ReverseMap();

        // IncludeBase reuses the base member rules. Missing SyncConfiguration or
        // ServiceCredentialsInfo become new empty objects, so the form never receives null for
        // them. The four function flags are grouped under Functions on the form.
        CreateMap<IdentityProviderConfiguration, EditIdentityProviderEntraIdViewModel>()
            .IncludeBase<IdentityProviderConfiguration, EditIdentityProviderViewModel>()
            .ForMember(d => d.SyncConfiguration, o => o.MapFrom(source => source.SyncConfiguration ?? new ApiModels.SyncConfiguration()))
            .ForMember(d => d.ServiceCredentialsInfo, o => o.MapFrom(source => source.ServiceCredentialsInfo ?? new ApiModels.CredentialsConfigurationInfo()))
            .ForPath(d => d.Functions.AuthenticationEnabled, o => o.MapFrom(source => source.AuthenticationEnabled))
            .ForPath(d => d.Functions.ContactSyncEnabled, o => o.MapFrom(source => source.ContactSyncEnabled))
            .ForPath(d => d.Functions.PresenceSyncMode, o => o.MapFrom(source => source.PresenceSyncMode))
            .ForPath(d => d.Functions.CalendarSyncEnabled, o => o.MapFrom(source => source.CalendarSyncEnabled))
            .ReverseMap();

        // The Auth0 form has only the base members, so it inherits them without extra rules.
        CreateMap<IdentityProviderConfiguration, EditIdentityProviderAuth0ViewModel>()
            .IncludeBase<IdentityProviderConfiguration, EditIdentityProviderViewModel>()
            .ReverseMap();

        // Nested credential, sync and telemetry objects need their own maps between the API and
        // portal types, in both directions, because the two sides use different classes with the
        // same names.
        CreateMap<ApiModels.CredentialsConfiguration, IdentityProviderModels.CredentialsConfiguration>().ReverseMap();
        CreateMap<ApiModels.CredentialsConfigurationInfo, IdentityProviderModels.CredentialsConfigurationInfo>().ReverseMap();
        CreateMap<ApiModels.SyncConfiguration, IdentityProviderModels.SyncConfiguration>().ReverseMap();
        CreateMap<ApiModels.ServiceTelemetry, IdentityProviderModels.ServiceTelemetry>().ReverseMap();
    }
}
