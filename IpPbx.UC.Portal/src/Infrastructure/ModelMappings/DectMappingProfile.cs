/*
 * Registers AutoMapper conversions between the portal's DECT base station and DECT system view
 * models, the management API client models, and the hardphone upload results. A base station view
 * model can become a create model, which in turn becomes a NewHardphone. Base station models also
 * map back to view models for display.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.Devices.Dect;
using IpPbx.UC.Portal.Parsers;
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings
{
    public class DectMappingProfile : Profile
    {
        public DectMappingProfile()
        {
            // Both DectSystemId values null and 0 give null, so 0 works as "no system". For
            // example, 0 becomes null and 5 stays 5. The same rule is repeated in the next two
            // maps.
            CreateMap<DectBaseStationViewModel, DectBaseStationCreateModel>()
                .ForMember(dest => dest.DcfDeviceType, opt => opt.MapFrom(src => src.DeviceType))
                // Normalize MacAddress
                .ForMember(m => m.MacAddress, member => member.MapFrom(vm => MacAddressParser.GetNormalizedMacAddress(vm.MacAddress)))
                .ForMember(m => m.DectSystemId, member => member.MapFrom(vm => vm.DectSystemId.HasValue && vm.DectSystemId.Value != 0 ? vm.DectSystemId : null));

            CreateMap<DectBaseStationViewModel, DectBaseStationModel>()
                .ForMember(dest => dest.DcfDeviceType, opt => opt.MapFrom(src => src.DeviceType))
                .ForMember(m => m.DectSystemId, member => member.MapFrom(vm => vm.DectSystemId.HasValue && vm.DectSystemId.Value != 0 ? vm.DectSystemId : null));

            // SecureProvisioning is derived only here. It is true only when the protocol's numeric
            // value is 2, and every other value gives false.
            CreateMap<DectBaseStationModel, DectBaseStationViewModel>()
                .ForMember(dest => dest.DeviceType, opt => opt.MapFrom(src => src.DcfDeviceType))
                .ForMember(vm => vm.SecureProvisioning, o => o.MapFrom(m => (int)m.ProvisioningProtocol == 2));

            // The four ignored members are not filled from the create model, so they keep the
            // NewHardphone defaults after mapping.
            CreateMap<DectBaseStationCreateModel, NewHardphone>()
                .ForMember(dest => dest.DectSystemId, opt => opt.MapFrom(source => source.DectSystemId.HasValue && source.DectSystemId.Value != 0 ? source.DectSystemId : null))
                .ForMember(dest => dest.DeviceName, opt => opt.MapFrom(source => source.Name))
                .ForMember(dest => dest.userId, src => src.Ignore())
                .ForMember(dest => dest.NotifyUser, src => src.Ignore())
                .ForMember(dest => dest.UserPin, src => src.Ignore())
                .ForMember(dest => dest.ipei, src => src.Ignore());


            //
            // DECT SYSTEM
            //
            CreateMap<NewDectSystemViewModel, DectSystemCreateModel>().ReverseMap();
            // ReverseMap also registers each opposite direction, matching members by name.
            CreateMap<DectSystemsPageViewModel, DectSystemModel>().ReverseMap();

            CreateMap<HardphoneUploadAssignResult, DectBaseStationImportResultViewModel>();
            // The source names Mac and ErrorType differ from the destination names, so they are
            // paired explicitly.
            CreateMap<HardphoneUploadAssignFailedEntry, DectBaseStationImportResultEntry>()
                .ForMember(o => o.MacAddress, o => o.MapFrom(entry => entry.Mac))
                .ForMember(o => o.ErrorMessage, o => o.MapFrom(entry => entry.ErrorType));
        }
    }
}
