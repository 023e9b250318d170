/*
 * Builds the AutoMapper maps that turn management API home-screen data into the portal's home view
 * models. The nested administrator contact fields are flattened into top-level view model
 * properties by explicit member maps. Each admin info entry gets its key and value display text
 * from a new helper object made for each mapped item.
 */
using AutoMapper;

using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.Portal.Models.Home;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings
{
    public class HomeMappingProfile : Profile
    {
        public HomeMappingProfile()
        {
            // Each Administrator* property reads from the nested MyAdmin object, so the differing
            // source and target names still line up.
            CreateMap<UserHomeScreenInfo, NoAdminHomeViewModel>()
                .ForMember(vm => vm.AdministratorName, o => o.MapFrom(m => m.MyAdmin.Name))
                .ForMember(vm => vm.AdministratorEmail, o => o.MapFrom(m => m.MyAdmin.Email))
                .ForMember(vm => vm.AdministratorInternalNumber, o => o.MapFrom(m => m.MyAdmin.InternalNumber))
                .ForMember(vm => vm.AdministratorPublicNumber, o => o.MapFrom(m => m.MyAdmin.ExternalNumber));

            CreateMap<UserHomeScreenMyAdminInfo, NoAdminHomeViewModel>();

            // Other members copy by matching name; only the display key and value are computed.
            CreateMap<UserAdminHomeInfo, UserAdminHomeInfoViewModel>()
                .ForMember(vm => vm.DisplayKeyName, o => o.MapFrom(m => new UserAdminHomeInfoKey().GetInfoKey(m.Key)))
                .ForMember(vm => vm.DisplayValueName, o => o.MapFrom(m => new UserAdminHomeInfoValue().GetInfoValue(m.Value)));
        }
    }
}
