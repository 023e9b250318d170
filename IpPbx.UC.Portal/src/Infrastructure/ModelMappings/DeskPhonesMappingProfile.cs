/*
 * AutoMapper profile that converts between the portal's desk phone, DECT base station, scanning
 * and address range view models and the management API client models. All maps are registered in
 * the constructor. For bulk imports, each failed entry's error code is turned into a localized
 * message by one of two private switch helpers, one for desk phones and one for base stations.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.Portal.Models.Devices.DeskPhones;
using IpPbx.UC.Portal.Models.DeskPhonesImport;
using IpPbx.UC.Portal.Models.Devices.Dect;
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport;
using IpPbx.UC.Portal.Parsers;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings
{
    public class DeskPhonesMappingProfile : Profile
    {
        /// <summary>
        /// These codes are matched against the ErrorType of failed import entries. Only the desk
        /// phone helper checks MissingLicense.
        /// </summary>
        private const string MacIsAlreadyRegisteredErrorCode = "MacIsAlreadyRegistered";
        private const string RpsServerIsDownErrorCode = "RpsServerIsDown";
        private const string MissingLicense = "MissingLicense";

        public DeskPhonesMappingProfile()
        {
            // The MAC address is passed through MacAddressParser.GetNormalizedMacAddress here,
            // unlike the BaseDeskPhoneViewModel map below, which copies it unchanged.
            CreateMap<DeskPhoneAssigmentViewModel, NewHardphone>()
                .ForMember(m => m.macAddress, member => member.MapFrom(vm => MacAddressParser.GetNormalizedMacAddress(vm.MacAddress)));

            // SecureProvisioning is true only when the protocol equals RPS. Every other protocol
            // maps to false.
            CreateMap<DcfDeviceInfo, DeskPhoneInfoViewModel>()
                .ForMember(m => m.SecureProvisioning, member => member.MapFrom(vm => vm.ProvisioningProtocol == DcfDeviceKey.ProvisioningProtocol.RPS));
            
            CreateMap<UserDcfPhoneConfiguration, EditDeskPhoneViewModel>();
            // UserPin is renamed to DestinationUserPin. The remaining members are matched by name.
            CreateMap<MoveDeskPhoneViewModel, MoveDcfDeviceParameters>()
                .ForMember(m => m.DestinationUserPin, o => o.MapFrom(vm => vm.UserPin));
            // Renames UserId to SourceUserId, Name to OwnerName and PhoneID to DeviceType.
            CreateMap<DeskPhoneInfoViewModel, MoveDeskPhoneViewModel>()
                .ForMember(vm => vm.SourceUserId, o => o.MapFrom(vm => vm.UserId))
                .ForMember(vm => vm.OwnerName, o => o.MapFrom(vm => vm.Name))
                .ForMember(vm => vm.DeviceType, o => o.MapFrom(vm => vm.PhoneID));
            
            // This map and the next mirror each other, renaming ScanPeriod to Period and back.
            CreateMap<ScanningSettingsViewModel, ScanningSettings>()
                .ForMember(m => m.Period, o => o.MapFrom(vm => vm.ScanPeriod));
            CreateMap<ScanningSettings, ScanningSettingsViewModel>()
                .ForMember(vm => vm.ScanPeriod, o => o.MapFrom(m => m.Period));

            // A null UserId becomes the default of its underlying type through GetValueOrDefault.
            // dcfDeviceType is always Hardphone, whatever the source holds.
            CreateMap<BaseDeskPhoneViewModel, NewHardphone>()
                .ForMember(o => o.userId, o => o.MapFrom(vm => vm.UserId.GetValueOrDefault()))
                .ForMember(o => o.macAddress, o => o.MapFrom(vm => vm.MacAddress))
                .ForMember(o => o.dcfDeviceType, o => o.MapFrom(src => DcfDeviceType.Hardphone));

            // Import Desk Phones
            CreateMap<HardphoneUploadAssignResult, DeskPhonesImportResultViewModel>()
                .ForMember(o => o.FailedImports, o => o.MapFrom(vm => vm.FailedImports));
            // Applied to each element when FailedImports is mapped above.
            CreateMap<HardphoneUploadAssignFailedEntry, DeskPhonesImportResultEntry>()
                .ForMember(o => o.MacAddress, o => o.MapFrom(vm => vm.Mac))
                .ForMember(o => o.ErrorMessage, o => o.MapFrom(vm => ParseUploadError(vm.ErrorType)));
            // RequestId is renamed to RequestGuid.
            CreateMap<ApiRequest, DeskPhonesImportProgressViewModel>()
                .ForMember(o => o.RequestGuid, o => o.MapFrom(vm => vm.RequestId));

            // Import Dect Base Stations
            CreateMap<HardphoneUploadAssignResult, DectBaseStationImportResultViewModel>()
                .ForMember(o => o.FailedImports, o => o.MapFrom(vm => vm.FailedImports));
            // Uses the same source type as the desk phone entries, but draws its messages from the
            // base station resource set.
            CreateMap<HardphoneUploadAssignFailedEntry, DectBaseStationImportResultEntry>()
                .ForMember(o => o.BaseStationMAC, o => o.MapFrom(vm => vm.Mac))
                .ForMember(o => o.ErrorMessage, o => o.MapFrom(vm => ParseUploadErrorDectBaseStation(vm.ErrorType)));

            // ReverseMap also registers the opposite direction, with members matched by name.
            CreateMap<PhoneAddressRange, IpAddressRangeViewModel>()
                .ReverseMap();
        }

        /// <summary>
        /// Example: "RpsServerIsDown" returns DeskPhone_RpsServiceUnavailable. A null or
        /// unrecognised code falls to default and gets the unknown-error text.
        /// </summary>
        private static string ParseUploadError(string errorCode)
        {
            switch (errorCode)
            {
                case MacIsAlreadyRegisteredErrorCode:
                    return Resources.Resources.DeskPhone_MacAddressAlreadyRegistered;
                case RpsServerIsDownErrorCode:
                    return Resources.Resources.DeskPhone_RpsServiceUnavailable;
                case MissingLicense:
                    return Resources.Resources.DeskPhone_MissingLicense;
                default:
                    return Resources.Resources.DeskPhone_UnknownErrorOnCreation;
            }
        }

        /// <summary>
        /// Has no MissingLicense case, so that code returns the unknown-error message for base
        /// stations.
        /// </summary>
        private static string ParseUploadErrorDectBaseStation(string errorCode)
        {
            switch (errorCode)
            {
                case MacIsAlreadyRegisteredErrorCode:
                    return Resources.Resources.DectBaseStation_MacAddressAlreadyRegistered;
                case RpsServerIsDownErrorCode:
                    return Resources.Resources.DectBaseStation_RpsServiceUnavailable;
                default:
                    return Resources.Resources.DectBaseStation_UnknownErrorOnCreation;
            }
        }
    }
}
