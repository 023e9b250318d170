/*
 * Registers AutoMapper maps between the management API client models for number mappings, fax
 * forwarding and CTI configuration and the portal's view models. Each pair relies on AutoMapper's
 * default matching of same-named members, with no custom member rules.
 */
using AutoMapper;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.Users;

using ClientModels = IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.Portal.App_Start.ModelMappings
{
    public class NumbersMappingProfile : Profile
    {
        public NumbersMappingProfile()
        {
            // Number mappings, fax forwarding with its email and printer parts, and CTI settings
            // are mapped both ways, so an edited view model can be turned back into the client
            // model.
            CreateMap<NumberMapping, NumberMappingViewModel>();
            CreateMap<NumberMappingViewModel, NumberMapping>();
            // Alternative numbers and internal number info map only toward view models; this
            // profile has no map back.
            CreateMap<AlternativeNumber, AlternativeNumberViewModel>();
            CreateMap<InternalNumberInfo, NumberInfoViewModel>();
            CreateMap<ClientModels.UserDomain.FaxForwardingConfiguration, FaxForwardingViewModel>();
            CreateMap<FaxForwardingViewModel, ClientModels.UserDomain.FaxForwardingConfiguration>();
            CreateMap<ClientModels.UserDomain.FaxForwardingEmail, FaxForwardingEmailViewModel>();
            CreateMap<FaxForwardingEmailViewModel, ClientModels.UserDomain.FaxForwardingEmail>();
            CreateMap<ClientModels.UserDomain.FaxForwardingPrinter, FaxForwardingPrinterViewModel>();
            CreateMap<FaxForwardingPrinterViewModel, ClientModels.UserDomain.FaxForwardingPrinter>();
            CreateMap<ClientModels.UserDomain.CtiConfiguration, CtiConfigurationViewModel>();
            CreateMap<CtiConfigurationViewModel, ClientModels.UserDomain.CtiConfiguration>();
        }
    }
}
