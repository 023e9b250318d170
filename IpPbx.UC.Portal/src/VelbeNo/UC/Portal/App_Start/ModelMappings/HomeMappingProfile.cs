/*
 * Registers AutoMapper mappings that build the non-admin home view model, flattening the nested
 * administrator details into administrator-prefixed view-model properties.
 */
namespace VelbeNo.UC.Portal.App_Start.ModelMappings
{
    using AutoMapper;

    using VelbeNo.UC.ManagementAPI.Client.Models.UserDomain;
    using VelbeNo.UC.Portal.Models.Home;

    public class HomeMappingProfile : Profile
    {
        public HomeMappingProfile()
        {
            // Only the four administrator fields are mapped explicitly; the other view-model
            // members are matched by AutoMapper's same-name convention.
            CreateMap<UserHomeScreenInfo, NoAdminHomeViewModel>()

                .ForMember(vm => vm.AdministratorName, o => o.MapFrom(m => m.MyAdmin.Name))
                .ForMember(vm => vm.AdministratorEmail, o => o.MapFrom(m => m.MyAdmin.Email))
                .ForMember(vm => vm.AdministratorInternalNumber, o => o.MapFrom(m => m.MyAdmin.InternalNumber))
                .ForMember(vm => vm.AdministratorPublicNumber, o => o.MapFrom(m => m.MyAdmin.ExternalNumber));

            // Has no ForMember overrides, so only properties whose names match the view model are
            // copied.
            CreateMap<UserHomeScreenMyAdminInfo, NoAdminHomeViewModel>();
        }
    }
}
