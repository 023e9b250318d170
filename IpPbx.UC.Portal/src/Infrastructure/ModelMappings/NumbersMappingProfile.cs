/*
 * Declares AutoMapper maps between management API client models and portal view models for
 * numbers, fax forwarding, CTI and mobile settings. Most pairs map both ways, so a view model can
 * be filled from API data and converted back before being sent. Alternative numbers and internal
 * number info map only one way. All of these maps copy members by matching names.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Models.Users;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings
{
    public class NumbersMappingProfile : Profile
    {
        public NumbersMappingProfile()
        {
            CreateMap<NumberMapping, NumberMappingViewModel>();
            CreateMap<NumberMappingViewModel, NumberMapping>();

            CreateMap<AlternativeNumber, AlternativeNumberViewModel>();

            // Internal number info fills the shared NumberInfoViewModel.
            CreateMap<InternalNumberInfo, NumberInfoViewModel>();
            CreateMap<FaxForwardingConfiguration, FaxForwardingViewModel>();
            CreateMap<FaxForwardingViewModel, FaxForwardingConfiguration>();
            CreateMap<FaxForwardingEmail, FaxForwardingEmailViewModel>();
            CreateMap<FaxForwardingEmailViewModel, FaxForwardingEmail>();
            CreateMap<FaxForwardingPrinter, FaxForwardingPrinterViewModel>();
            CreateMap<FaxForwardingPrinterViewModel, FaxForwardingPrinter>();

            CreateMap<CtiConfiguration, CtiConfigurationViewModel>();
            CreateMap<CtiConfigurationViewModel, CtiConfiguration>();

            // The mobile view model maps to and from the whole User. When it maps into a new User,
            // only members that match by name are set and the rest keep their defaults.
            CreateMap<User, MobileConfigurationViewModel>();
            CreateMap<MobileConfigurationViewModel, User>();

        }
    }
}
