/*
 * Registers AutoMapper maps for locations, internal numbers, users and their credentials, admin
 * profiles, remote connectors, certificates, signal relations, trunk grids and voicemail files.
 * Members with the same name map by themselves, and ForMember covers renamed or reshaped ones.
 * Ignore marks members the target must not take from the source, which also keeps AutoMapper's
 * configuration validation from reporting them as unmapped.
 */
using System.Linq;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Models.Users;
using IpPbx.UC.Portal.Models.Locations;
using IpPbx.UC.Portal.Models.Trunks;
using IpPbx.UC.Portal.Models.Users;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings
{
    /// <summary>
    /// The portal's general maps that no area profile holds: locations and their numbers, users
    /// and their credentials, and signalling relationships.
    /// </summary>
    public class MappingProfile : Profile
    {
        public MappingProfile()
        {
            // The time zone id differs only in case between the models (TimeZoneId and
            // TimeZoneID), so each direction names the pair explicitly.
            CreateMap<LocationInfo, LocationViewModel>()
                .ForMember(vm => vm.TimeZoneID, o => o.MapFrom(m => m.TimeZoneId));
            CreateMap<LocationInfo, EditLocationViewModel>()
                .ForMember(vm => vm.TimeZoneID, o => o.MapFrom(m => m.TimeZoneId));
            CreateMap<LocationViewModel, LocationInfoWrite>()
                .ForMember(m => m.TimeZoneId, o => o.MapFrom(vm => vm.TimeZoneID));
            // Id is ignored, so an edited location never takes its id from the form.
            CreateMap<EditLocationViewModel, LocationInfo>()
                .ForMember(m => m.Id, o => o.Ignore())
                .ForMember(m => m.TimeZoneId, o => o.MapFrom(vm => vm.TimeZoneID));
            CreateMap<LocationInfo, LocationInfoWrite>();
            // Internal numbers map on equal member names only.
            CreateMap<InternalNumberInfo, InternalNumbersViewModel>();

            // The grid row is flattened out of the nested UserInfo; NonDeletable is not mapped and
            // keeps its default.
            CreateMap<EnhancedUserInfo, UserViewModel>()
                .ForMember(vm => vm.Id, o => o.MapFrom(m => m.UserInfo.UserID))
                .ForMember(vm => vm.Name, o => o.MapFrom(m => m.UserInfo.Name))
                .ForMember(vm => vm.Comment, o => o.MapFrom(m => m.UserInfo.Comment))
                .ForMember(vm => vm.LocationName, o => o.MapFrom(m => m.UserInfo.LocationName))
                .ForMember(vm => vm.FeatureProfileDisplayName, o => o.MapFrom(m => m.UserInfo.FeatureProfileDisplayName))
                .ForMember(vm => vm.AdminProfileName, o => o.MapFrom(m => m.UserInfo.AdminProfileName))
                .ForMember(vm => vm.Locked, o => o.MapFrom(m => m.UserInfo.Locked))
                .ForMember(vm => vm.NonDeletable, o => o.Ignore());
            // The licensing screen's users.
            CreateMap<IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities.UserWebInfo, UserViewModel>()
                .ForMember(vm => vm.Id, o => o.MapFrom(m => m.UserID))
                .ForMember(vm => vm.DisplayName, o => o.MapFrom(m => m.Name))
                .ForMember(vm => vm.FeatureProfileId, o => o.MapFrom(m => m.FeatureProfileID));

            // The Windows accounts are one text in the form, separated by ", ".
            CreateMap<IpPbxLoginCredentials, IpPbxLoginCredentialsViewModel>()
                .ForMember(vm => vm.VelvodexItWindowsAccount, o => o.MapFrom(m => m.VelvodexItWindowsAccount == null ? null : string.Join(", ", m.VelvodexItWindowsAccount)));
            // Empty or whitespace-only text gives an empty array. Otherwise the text is split on
            // commas, each part is trimmed and empty parts are dropped, so "a, b,,c " gives ["a",
            // "b", "c"], which maps back as "a, b, c".
            CreateMap<IpPbxLoginCredentialsViewModel, IpPbxLoginCredentials>()
                .ForMember(m => m.VelvodexItWindowsAccount, o => o.MapFrom(vm => string.IsNullOrWhiteSpace(vm.VelvodexItWindowsAccount)
                    ? new string[0]
                    : vm.VelvodexItWindowsAccount.Split(',').Select(account => account.Trim()).Where(account => account.Length > 0).ToArray()));
            // ReverseMap adds the direction from view model to model with the same member pairing.
            CreateMap<SipCredentials, SipCredentialsViewModel>().ReverseMap();
            CreateMap<VelvodexPhoneCredentials, VelvodexPhoneCredentialsViewModel>();
            CreateMap<VelvodexPhoneCredentialsViewModel, VelvodexPhoneCredentials>();
            CreateMap<CallConfiguration, CallConfigurationViewModel>();
            CreateMap<CallConfigurationViewModel, CallConfiguration>();
            CreateMap<CallProperties, UserSwitchesViewModel>();
            CreateMap<UserSwitchesViewModel, CallProperties>();

            // DisplayName and UserProfileId are the view's names for Name and AdminProfileId;
            // FunctionalPermissions is not mapped.
            CreateMap<User, EditUserViewModel>()
                .ForMember(vm => vm.Id, o => o.MapFrom(m => m.UserId))
                .ForMember(vm => vm.DisplayName, o => o.MapFrom(m => m.Name))
                .ForMember(vm => vm.UserProfileId, o => o.MapFrom(m => m.AdminProfileId))
                .ForMember(vm => vm.FunctionalPermissions, o => o.Ignore());
            // On the way back, UserId, CallConfiguration and FunctionalPermissions are ignored, so
            // the mapped User leaves them at their defaults.
            CreateMap<EditUserViewModel, User>()
                .ForMember(m => m.UserId, o => o.Ignore())
                .ForMember(m => m.Name, o => o.MapFrom(vm => vm.DisplayName))
                .ForMember(m => m.AdminProfileId, o => o.MapFrom(vm => vm.UserProfileId))
                .ForMember(m => m.CallConfiguration, o => o.Ignore())
                .ForMember(m => m.FunctionalPermissions, o => o.Ignore());

            // A TemplateUserId of 0 means no template and becomes null, while 12 stays 12; the MAC
            // address goes to CertifiedPhoneMacAddress.
            CreateMap<CreateTenantUserViewModel, CreateUserModel>()
                .ForMember(m => m.Name, o => o.MapFrom(vm => vm.DisplayName))
                .ForMember(m => m.AdminProfileId, o => o.MapFrom(vm => vm.UserProfileId))
                .ForMember(m => m.CertifiedPhoneMacAddress, o => o.MapFrom(vm => vm.MacAddress))
                .ForMember(m => m.TemplateUserId, o => o.MapFrom(vm => vm.TemplateUserId == 0 ? (int?)null : vm.TemplateUserId));

            CreateMap<AdminProfileInfo, AdministrationProfileViewModel>();
            // Remote connectors and client certificates map in one direction only: connectors to
            // the view model, and certificates from it.
            CreateMap<RemoteConnectorInfo, RemoteConnectorViewModel>();
            CreateMap<ClientCertificateViewModel, ClientCertificateInfo>();

            // Signal relations map member by member on equal names.
            CreateMap<SignalRelationInfo, SignalRelationParameters>();

            // The trunks page's grids. (The TrunksMappingProfile files map a trunk model that the REST
            // client here does not have, see the README.)
            CreateMap<ShortTrunkInfo, TrunkInfoViewModel>()
                .ForMember(vm => vm.Id, o => o.MapFrom(m => m.Id.ToString()))
                .ForMember(vm => vm.Type, o => o.MapFrom(m => m.ConnectionType));
            CreateMap<TrunkGroupInfo, TrunkGroupInfoViewModel>();

            // The voicemail announcements among the tenant's audio files (system settings).
            CreateMap<SelectableFile, Models.GeneralSettings.GlobalVoicemailFile>();
        }
    }
}
