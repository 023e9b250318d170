/*
 * Registers two-way AutoMapper mappings between the general-settings view models and the
 * management API configuration models. Except for one member, each pair is matched purely by
 * AutoMapper's same-name convention.
 */
using AutoMapper;

using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.GeneralSettings;

namespace IpPbx.UC.Portal.App_Start.ModelMappings
{
    public class GlobalClientPreferencesMappingProfile : Profile
    {
        public GlobalClientPreferencesMappingProfile()
        {
            CreateMap<GlobalClientPreferencesViewModel, GlobalClientPreferences>();
            CreateMap<GlobalClientPreferences, GlobalClientPreferencesViewModel>();

            CreateMap<GlobalVelvodexItSettingsViewModel, GlobalVelvodexItConfiguration>();
            CreateMap<GlobalVelvodexItConfiguration, GlobalVelvodexItSettingsViewModel>();

            // When settings go to the API, a null StunServer is sent as an empty string; the
            // reverse map copies the value unchanged.
            CreateMap<GlobalSipSettingsViewModel, GlobalSipConfiguration>()
                .ForMember(m => m.StunServer, o => o.MapFrom(vm => string.IsNullOrEmpty(vm.StunServer) ? string.Empty : vm.StunServer));
            CreateMap<GlobalSipConfiguration, GlobalSipSettingsViewModel>();
        }
    }
}
