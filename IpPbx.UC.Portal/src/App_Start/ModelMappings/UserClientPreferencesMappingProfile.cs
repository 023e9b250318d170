/*
 * Maps user client preferences, general configuration, login device, list and recording settings
 * between view models and management API client models. Most members match by name, and the
 * exceptions turn a view-side value into a model flag or back.
 */
using AutoMapper;
using IpPbx.UC.Portal.Models.Users;
using ClientModels = IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.Portal.App_Start.ModelMappings
{
    public class UserClientPreferencesMappingProfile : Profile
    {
        public UserClientPreferencesMappingProfile()
        {
            CreateMap<UserClientPreferencesViewModel, ClientModels.UserDomain.ClientPreferences>();
            CreateMap<ClientModels.UserDomain.ClientPreferences, UserClientPreferencesViewModel>();

            CreateMap<GeneralClientPreferencesViewModel, ClientModels.UserDomain.VelvodexItConfiguration>();
            CreateMap<ClientModels.UserDomain.VelvodexItConfiguration, GeneralClientPreferencesViewModel>();

            CreateMap<UserLoginDeviceSettingsViewModel, ClientModels.UserDomain.UserLoginDeviceSettings>();
            CreateMap<ClientModels.UserDomain.UserLoginDeviceSettings, UserLoginDeviceSettingsViewModel>();

            CreateMap<UserClientPreferencesListsViewModel, ClientModels.UserDomain.UserListsConfiguration>()
                .ForMember(m => m.VoicemailButtonDefaultRemoteInquire, member =>
                {
                    // Only the exact, case-sensitive string "VoicemailRemoteInquiry" sets the
                    // flag, and any other id, null included, maps to false.
                    member.MapFrom(vm => vm.VoicemailButtonDefaultId == "VoicemailRemoteInquiry");
                });

            CreateMap<ClientModels.UserDomain.UserListsConfiguration, UserClientPreferencesListsViewModel>()
                .ForMember(m => m.VoicemailButtonDefaultId, member =>
                {
                    // This inverts the rule above, with false becoming "LaunchEmailClient", so an
                    // id other than these two strings does not survive a round trip.
                    member.MapFrom(vm => vm.VoicemailButtonDefaultRemoteInquire ? "VoicemailRemoteInquiry" : "LaunchEmailClient");
                });

            CreateMap<UserRecordingSettingsViewModel, ClientModels.UserDomain.UserRecordingSettings>();
            CreateMap<ClientModels.UserDomain.UserRecordingSettings, UserRecordingSettingsViewModel>()
                .ForMember(vm => vm.UseServerSettings, member =>
                {
                    // Recording enabled with a null or empty folder gives true, and disabled
                    // recording gives false whatever the folder holds. The view-to-model map above
                    // has no matching rule.
                    member.MapFrom(m => m.RecordingEnabled && string.IsNullOrEmpty(m.RecordedCallsFolder));
                });
        }
    }
}
