/*
 * AutoMapper profile that converts system settings between the portal view model and the
 * management API model, in both directions.
 */
namespace IpPbx.UC.Portal.App_Start.ModelMappings
{
    using Portal.Models.GeneralSettings;
    using ManagementAPI.Client.Models.ServiceProviderDomain;
    using AutoMapper;

    public class SystemSettingsMappingProfile : Profile
    {
        public SystemSettingsMappingProfile()
        {
            // A null TenantDomain becomes an empty string before it reaches the API model; the
            // reverse map copies it unchanged.
            CreateMap<SystemSettingsViewModel, SystemSettings>()
                .ForMember(model => model.TenantDomain,
                           o => o
                               .MapFrom(viewModel => viewModel.TenantDomain ?? string.Empty));
            CreateMap<SystemSettings, SystemSettingsViewModel>();
        }
    }
}
