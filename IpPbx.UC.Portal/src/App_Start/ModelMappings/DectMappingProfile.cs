/*
 * Registers AutoMapper mappings that carry DECT base-station data between the portal's view model
 * and the management API client models. Edits flow from the view model into
 * DectBaseStationCreateModel or DectBaseStationModel, and a create model is then mapped on into
 * NewHardphone, while DectBaseStationModel maps back for display. The device-type members are
 * paired by hand because their names differ, and every map that writes DectSystemId turns a stored
 * 0 into null.
 */
using AutoMapper;

using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.Devices.Dect;
using IpPbx.UC.Portal.Parsers;

namespace IpPbx.UC.Portal.App_Start.ModelMappings
{
    public class DectMappingProfile : Profile
    {
        public DectMappingProfile()
        {
           // On the create path the MAC address is normalized by MacAddressParser, and
           // DectSystemId becomes null when absent or 0 (for example 0 gives null and 5 gives 5).
           CreateMap<DectBaseStationViewModel, DectBaseStationCreateModel>()
                .ForMember(
                    dest => dest.dcfDeviceType,
                    opt =>
                        {
                            opt.MapFrom(src => src.DeviceType);
                        })
                .ForMember(
                    m => m.MacAddress,
                    member => member.MapFrom(vm => MacAddressParser.GetNormalizedMacAddress(vm.MacAddress)))
                .ForMember(
                    m => m.DectSystemId,
                    member => member.MapFrom(vm => vm.DectSystemId.HasValue && vm.DectSystemId.Value != 0 ? vm.DectSystemId : null));

            // Here MacAddress is paired only by AutoMapper's same-name convention, with no parser
            // step.
            CreateMap<DectBaseStationViewModel, DectBaseStationModel>()
                .ForMember(
                    dest => dest.DcfDeviceType,
                    opt =>
                        {
                            opt.MapFrom(src => src.DeviceType);
                        })
                .ForMember(m => m.DectSystemId, member => member.MapFrom(vm => vm.DectSystemId.HasValue && vm.DectSystemId.Value != 0 ? vm.DectSystemId : null));

            // The two provisioning enums are different types, so their integer values are
            // compared; SecureProvisioning is true only when that value equals
            // ProvisioningProtocolForPortal.Ssl.
            CreateMap<DectBaseStationModel, DectBaseStationViewModel>()
                .ForMember(
                    dest => dest.DeviceType,
                    opt =>
                        {
                            opt.MapFrom(src => src.DcfDeviceType);
                        })
                .ForMember(
                    vm => vm.SecureProvisioning,
                    o => o.MapFrom(m => (int)m.ProvisioningProtocol == (int)ProvisioningProtocolForPortal.Ssl));

            // The four ignored NewHardphone members get no value from this map and keep their
            // defaults; the 0-to-null rule for DectSystemId is applied again.
            CreateMap<DectBaseStationCreateModel, NewHardphone>()
                .ForMember(
                    dest => dest.DectSystemId,
                    member => member.MapFrom(source => source.DectSystemId.HasValue && source.DectSystemId.Value != 0 ? source.DectSystemId : null))
                .ForMember(dest => dest.userId, src => src.Ignore())
                .ForMember(dest => dest.NotifyUser, src => src.Ignore())
                .ForMember(dest => dest.UserPin, src => src.Ignore())
                .ForMember(dest => dest.ipei, src => src.Ignore());
        }
    }
}
