/*
 * AutoMapper profile that converts firmware view models to and from the management API's firmware
 * records and update requests. Most maps copy members with matching names. The two update and edit
 * maps pair the plain FirmwareUrl and FirmwareVersion members with their Cds-prefixed
 * counterparts.
 */
namespace IpPbx.UC.Portal.App_Start.ModelMappings
{
    using AutoMapper;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using Models.Firmwares;

    public class FirmwaresMappingProfile : Profile
    {
        public FirmwaresMappingProfile()
        {
            this.CreateMap<FirmwareInfoViewModel, DcfFirmwareInfo>();

            // The update request's FirmwareUrl and FirmwareVersion are taken from the view model's
            // Cds-prefixed values, not from members with the same names.
            this.CreateMap<FirmwareInfoViewModel, DcfFirmwareInfoUpdate>()
                .ForMember(vm => vm.FirmwareUrl, o => o.MapFrom(m => m.CdsFirmwareUrl))
                .ForMember(vm => vm.FirmwareVersion, o => o.MapFrom(m => m.CdsFirmwareVersion));

            this.CreateMap<DcfFirmwareInfo, FirmwareInfoViewModel>();

            // The edit form's FirmwareUrl and FirmwareVersion are filled from the record's
            // Cds-prefixed values.
            this.CreateMap<DcfFirmwareInfo, EditFirmwareViewModel>()
                .ForMember(vm => vm.FirmwareUrl, o => o.MapFrom(m => m.CdsFirmwareUrl))
                .ForMember(vm => vm.FirmwareVersion, o => o.MapFrom(m => m.CdsFirmwareVersion));

            this.CreateMap<EditFirmwareViewModel, DcfFirmwareInfoUpdate>();
        }
    }
}
