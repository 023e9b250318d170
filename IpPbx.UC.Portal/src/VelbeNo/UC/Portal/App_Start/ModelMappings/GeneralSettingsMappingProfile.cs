/*
 * Registers AutoMapper maps between the portal's view models and the management API client models
 * for system settings, firmware, conference rooms and licensing. The constructor runs the private
 * Create methods, and each of them only adds CreateMap registrations to the profile, with no other
 * shared state. Most maps rely on AutoMapper's same-name member matching. The custom member rules
 * rebuild or split the provisioning URL, default the SMTP port, hide SMTP credentials, turn an
 * unselected voicemail file into an empty string, and pick between copied and edited firmware
 * values.
 */
using System;
using AutoMapper;
using VelbeNo.UC.Portal.Models.ConferenceRooms;
using VelbeNo.UC.Portal.Models.Firmwares;
using VelbeNo.UC.Portal.Models.GeneralSettings;
using VelbeNo.UC.Portal.Models.Shared;
using VelbeNo.UC.Portal.Models.UserLicensing;
using VelbeNo.UC.Portal.Resources;
using DomainModels = VelbeNo.UC.ManagementAPI.Client.Models;
using ServiceProviderDomain = VelbeNo.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
using TenantDomain = VelbeNo.UC.ManagementAPI.Client.Models.TenantDomain;
using SWConfigDataWsDomain = VelbeNo.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade;

namespace VelbeNo.UC.Portal.App_Start.ModelMappings
{
    public class GeneralSettingsMappingProfile : Profile
    {
        public GeneralSettingsMappingProfile() {
            this.CreateSystemSettingsProfile();
            this.CreateFirmwaresProfile();
            this.CreateConferenceRoomsProfile();
            this.CreateLicensingProfile();
        }

        /// <summary>
        /// Registers the top-level settings maps in both directions, then the maps for the nested
        /// settings types that the top-level map needs to convert its members.
        /// </summary>
        private void CreateSystemSettingsProfile() {
            this.CreateMap<SystemSettingsViewModel, ServiceProviderDomain.SystemSettings>();
            this.CreateMap<ServiceProviderDomain.SystemSettings, SystemSettingsViewModel>();

            this.CreateAuthenticationSettingsProfile();
            this.CreateProvisioningSettingsProfile();
            this.CreateLoginSettingsProfile();
            this.CreateSmtpSettingsProfile();
            this.CreateGeneralSettingsProfile();
            this.CreateGlobalVoicemailConfigurationProfile();
            this.CreateLoginDeviceSettingsProfile();
        }

        private void CreateAuthenticationSettingsProfile() {
            this.CreateMap<AuthenticationSettingsViewModel, ServiceProviderDomain.AuthenticationSettings>();
            this.CreateMap<ServiceProviderDomain.AuthenticationSettings, AuthenticationSettingsViewModel>();
        }

        /// <summary>
        /// The view model edits the host apart from the full URL. Going to the domain model the
        /// host is written back into the URL, and going back the host is cut out of the stored URL.
        /// </summary>
        private void CreateProvisioningSettingsProfile() {
            // view models to models

            this.CreateMap<ProvisioningSettingsViewModel, ServiceProviderDomain.ProvisioningSettings>()
                .ForMember(model => model.ProvisioningUrl, o => o.MapFrom(viewModel => GetProvisioningUrl(viewModel)));

            // models to view models

            this.CreateMap<ServiceProviderDomain.ProvisioningSettings, ProvisioningSettingsViewModel>()
                .ForMember(model => model.ProvisioningUrlHost,
                           o => o.MapFrom(viewModel => GetProvisioningUrlHost(viewModel.ProvisioningUrl)));
        }

        private static String GetProvisioningUrl(ProvisioningSettingsViewModel viewModel) {
            var builder = new UriBuilder(viewModel.ProvisioningUrl) {Host = viewModel.ProvisioningUrlHost};
            return builder.ToString();
        }

        private static String GetProvisioningUrlHost(String provisioningUrl) {
            const String doubleSlashSplitter = "//";
            const String singleSlashSplitter = "/";
            const String colonSplitter = ":";
            const String questionSplitter = "?";
            return !String.IsNullOrEmpty(provisioningUrl)
                ? (provisioningUrl.IndexOf(doubleSlashSplitter, StringComparison.CurrentCulture) > -1
                    ? provisioningUrl.Split(singleSlashSplitter.ToCharArray())[2]
                    : provisioningUrl.Split(singleSlashSplitter.ToCharArray())[0])
                    .Split(colonSplitter.ToCharArray())[0].Split(questionSplitter.ToCharArray())[0]
                : String.Empty;
        }

        /// <summary>
        /// A null tenant domain is sent to the API as an empty string; the reverse map copies by
        /// name.
        /// </summary>
        private void CreateLoginSettingsProfile() {
            // view models to models

            this.CreateMap<LoginSettingsViewModel, ServiceProviderDomain.LoginSettings>()
                .ForMember(model => model.TenantDomain, o => o.MapFrom(viewModel => viewModel.TenantDomain ?? String.Empty));

            // models to view models

            this.CreateMap<ServiceProviderDomain.LoginSettings, LoginSettingsViewModel>();
        }

        /// <summary>
        /// Plain convention maps in both directions.
        /// </summary>
        private void CreateGeneralSettingsProfile() {
            // view models to models

            this.CreateMap<GeneralSettingsViewModel, TenantDomain.GeneralSystemSettings>();

            // models to view models

            this.CreateMap<TenantDomain.GeneralSystemSettings, GeneralSettingsViewModel>();
        }

        /// <summary>
        /// A missing port falls back to the view model's DefaultSmtpPort. On the way back, user and
        /// password are shown only when SMTP authentication is on, and EnableSmtp is derived rather
        /// than stored: it is true exactly when an SMTP server is set.
        /// </summary>
        private void CreateSmtpSettingsProfile() {
            // view models to models

            this.CreateMap<SmtpSettingsViewModel, ServiceProviderDomain.SmtpSettings>()
                .ForMember(model => model.SmtpPort, o => o.MapFrom(viewModel => viewModel.SmtpPort ?? viewModel.DefaultSmtpPort));

            // models to view models

            this.CreateMap<ServiceProviderDomain.SmtpSettings, SmtpSettingsViewModel>()
                .ForMember(viewModel => viewModel.SmtpUser, o => o.MapFrom(model => model.UseSmtpAuthentication ? model.SmtpUser : String.Empty))
                .ForMember(viewModel => viewModel.SmtpPassword, o => o.MapFrom(model => model.UseSmtpAuthentication ? model.SmtpPassword : String.Empty))
                .ForMember(viewModel => viewModel.EnableSmtp, o => o.MapFrom(model => !String.IsNullOrEmpty(model.SmtpServer)));
        }

        /// <summary>
        /// Domain to view model copies by name; the reverse map and the file map below add custom
        /// rules.
        /// </summary>
        private void CreateGlobalVoicemailConfigurationProfile() {
            this.CreateMap<ServiceProviderDomain.GlobalVoicemailConfiguration, GlobalVoicemailConfigurationViewModel>();
            // Both an empty value and the localized "no selection" entry from the resources become
            // an empty string, so that display text never reaches the API as a file name.
            this.CreateMap<GlobalVoicemailConfigurationViewModel, ServiceProviderDomain.GlobalVoicemailConfiguration>()
                .ForMember(model => model.DefaultVoiceMailFile,
                           o =>
                           o.MapFrom(
                                     viewModel =>
                                     String.IsNullOrEmpty(viewModel.DefaultVoiceMailFile) ||
                                     String.Equals(viewModel.DefaultVoiceMailFile,
                                                   Resources.Resources.
                                                       DefaultVoicemailFile_NoSelection)
                                         ? String.Empty
                                         : viewModel.DefaultVoiceMailFile));

            // models to view models

            this.CreateMap<TenantDomain.File, GlobalVoicemailFile>()
                .ForMember(vm => vm.FileScope, member => member.MapFrom(m => VoicemailFileScopes.FromFileScope(m.Scope)));
        }

        /// <summary>
        /// Plain convention maps in both directions.
        /// </summary>
        private void CreateLoginDeviceSettingsProfile() {
            // view models to models

            this.CreateMap<LoginDeviceSettingsViewModel, ServiceProviderDomain.LoginDeviceSettings>();

            // models to view models

            this.CreateMap<ServiceProviderDomain.LoginDeviceSettings, LoginDeviceSettingsViewModel>();
        }

        /// <summary>
        /// Firmware maps: the Cds-prefixed view model members feed the update model's unprefixed
        /// URL and version.
        /// </summary>
        private void CreateFirmwaresProfile() {
            this.CreateMap<FirmwareInfoViewModel, ServiceProviderDomain.DcfFirmwareInfo>();

            this.CreateMap<FirmwareInfoViewModel, ServiceProviderDomain.DcfFirmwareInfoUpdate>()
                .ForMember(vm => vm.FirmwareUrl,
                           o => o.MapFrom(m => m.CdsFirmwareUrl))
                .ForMember(vm => vm.FirmwareVersion,
                           o => o.MapFrom(m => m.CdsFirmwareVersion));

            this.CreateMap<ServiceProviderDomain.DcfFirmwareInfo, FirmwareInfoViewModel>();

            // The edit form shows the Cds URL and version under the unprefixed names, so the edit
            // view model and the update model share member names.
            this.CreateMap<ServiceProviderDomain.DcfFirmwareInfo, EditFirmwareViewModel>()
                .ForMember(vm => vm.FirmwareUrl,
                           o => o.MapFrom(m => m.CdsFirmwareUrl))
                .ForMember(vm => vm.FirmwareVersion,
                           o => o.MapFrom(m => m.CdsFirmwareVersion));

            // On save, a non-empty copied URL or version takes priority over the edited one.
            // UpdateEnabled takes EnabledDistributeFirmware when it is not null and otherwise
            // DistributeFirmware.
            this.CreateMap<EditFirmwareViewModel, ServiceProviderDomain.DcfFirmwareInfoUpdate>()
                .ForMember(m => m.FirmwareUrl,
                           o => o.MapFrom(vm => !String.IsNullOrEmpty(vm.CopiedFirmwareUrl) ? vm.CopiedFirmwareUrl : vm.FirmwareUrl))
                .ForMember(m => m.FirmwareVersion,
                           o => o.MapFrom(vm => !String.IsNullOrEmpty(vm.CopiedFirmwareVersion)
                                                    ? vm.CopiedFirmwareVersion
                                                    : vm.FirmwareVersion))
                .ForMember(m => m.UpdateEnabled,
                           o => o.MapFrom(vm => vm.EnabledDistributeFirmware != null
                                                    ? vm.EnabledDistributeFirmware
                                                    : vm.DistributeFirmware));
        }

        /// <summary>
        /// Conference rooms: HasPin is derived as true only for a non-empty Pin, so an empty PIN
        /// field marks the room as having none.
        /// </summary>
        private void CreateConferenceRoomsProfile() {
            this.CreateMap<TenantDomain.ConferenceRoomInfo, ConferenceRoomViewModel>();
            this.CreateMap<EditConferenceRoomViewModel, TenantDomain.ConferenceRoom>()
                .ForMember(m => m.HasPin, o => o.MapFrom(vm => !String.IsNullOrEmpty(vm.Pin)));
            // The edit view model keeps a copy of the loaded internal number in
            // OriginalInternalNumber next to the editable one.
            this.CreateMap<TenantDomain.ConferenceRoomInfo, EditConferenceRoomViewModel>()
                .ForMember(vm => vm.OriginalInternalNumber, o => o.MapFrom(m => m.InternalNumber));
        }

        /// <summary>
        /// ForPath fills members of the nested grid objects inside the overview view model. Both
        /// grids get the same localized feature-name column title and differ only by GridType and
        /// their source collection.
        /// </summary>
        private void CreateLicensingProfile() {
            this.CreateMap<SWConfigDataWsDomain.LicenseInfoCollections, OverviewLicensingViewModel>()
                .ForPath(vm=>vm.TenantFeatureLicenses.LicenseInfoCollection, o=>o.MapFrom(m=>m.TenantFeatureLicenses))
                .ForPath(vm=>vm.TenantFeatureLicenses.GridType, o=>o.MapFrom(m=>LicenseInfoType.TenantFeature))
                .ForPath(vm=> vm.TenantFeatureLicenses.DisplayNameTitle, o=>o.MapFrom(m=>Resources.Resources.Licensing_LicenseInfo_FeatureName))
                .ForPath(vm => vm.UserAddOnFeatureLicenses.LicenseInfoCollection, o=>o.MapFrom(m=>m.UserAddOnFeatureLicenses))
                .ForPath(vm => vm.UserAddOnFeatureLicenses.GridType, o=>o.MapFrom(m=>LicenseInfoType.UserAddOnFeature))
                .ForPath(vm=>vm.UserAddOnFeatureLicenses.DisplayNameTitle, o=>o.MapFrom(m=>Resources.Resources.Licensing_LicenseInfo_FeatureName))
                ;
            // Renames Available and Used to the edit view model's license count members; the rest
            // copies by name.
            this.CreateMap<LicenseInfoViewModel, EditLicensingViewModel>()
                .ForMember(vm=>vm.AvailableLicenses, o=>o.MapFrom(m=>m.Available))
                .ForMember(vm=>vm.UsedLicenses, o=>o.MapFrom(m=>m.Used));

            // Tenant feature profiles always map with HasUnlimitedUsage set to true, whatever the
            // source holds; Name and GlobalId supply the display name and id.
            this.CreateMap<TenantDomain.TenantFeatureProfile, ProfileLicenseInfoViewModel>()
                .ForMember(vm => vm.DisplayName, o => o.MapFrom(m => m.Name))
                .ForMember(vm => vm.Id, o => o.MapFrom(m => m.GlobalId))
                .ForMember(vm => vm.HasUnlimitedUsage, o => o.MapFrom(m => true))
                ;
            // FeatureName and FeatureId become the display name and id; the other members copy by
            // name.
            this.CreateMap<SWConfigDataWsDomain.FeatureLicenseInfo, LicenseInfoViewModel>()
                .ForMember(vm => vm.DisplayName, o => o.MapFrom(m => m.FeatureName))
                .ForMember(vm => vm.Id, o => o.MapFrom(m => m.FeatureId));
            // Plain convention map.
            this.CreateMap<TenantDomain.AddOnFeatureInfo, AddOnFeatureViewModel>();
        }
    }
}
