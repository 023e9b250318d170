/*
 * Registers AutoMapper maps between the portal's DECT handset view models and the management API's
 * hardphone, device-info, move and import-result models. AutoMapper reads each CreateMap in the
 * constructor when the profile is loaded. Members not named in a ForMember are matched by name.
 * Failed import entries also pass their error code through ParseUploadError to get a localized
 * message.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.Devices.Dect;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings {
    public class DectHandsetsMappingProfile : Profile {
        /// <summary>
        /// Matched in ParseUploadError; although the code speaks of a MAC, the message chosen for
        /// it reports an already registered IPEI.
        /// </summary>
        private const string MacIsAlreadyRegisteredErrorCode = "MacIsAlreadyRegistered";
        private const string RpsServerIsDownErrorCode = "RpsServerIsDown";
        /// <summary>
        /// Constant values must match the error codes the import service sends, character for
        /// character.
        /// </summary>
        private const string MissingLicense = "MissingLicense";

        public DectHandsetsMappingProfile() {
            // A DectSystemId of null or 0 becomes null, so 0 maps to null and 5 maps to 5. The
            // device type is always csta_mobility2, whatever the source holds.
            CreateMap<DectHandsetAssignmentViewModel, NewHardphone>()
                .ForMember(m => m.ipei, memberOptions => memberOptions.MapFrom(vm => vm.HandsetIpei))
                .ForMember(m => m.dcfDeviceType, memberOptions => memberOptions.MapFrom(src => DcfDeviceType.csta_mobility2))
                .ForMember(m => m.DectSystemId, memberOptions => memberOptions.MapFrom(vm => (vm.DectSystemId.HasValue && vm.DectSystemId.Value != 0) ? vm.DectSystemId : null));

            // SecureProvisioning is true only for the Https protocol; any other protocol maps to
            // false.
            CreateMap<ManagementAPI.Client.Models.UserDomain.DcfDeviceInfo, DectHandsetInfoViewModel>()
                .ForMember(vm => vm.HandsetIpei, o => o.MapFrom(m => m.Ipei))
                .ForMember(vm => vm.SecureProvisioning, o => o.MapFrom(m => m.ProvisioningProtocol == ManagementAPI.Client.Models.UserDomain.ProvisioningProtocol.Https));

            // All members of this map and the next are copied by matching names.
            CreateMap<ManagementAPI.Client.Models.UserDomain.UserDcfPhoneConfiguration, EditDectHandsetViewModel>();

            CreateMap<MoveDectHandsetViewModel, MoveDcfDeviceParameters>();

            // Renames the owner and current-system fields into the move form; other members still
            // match by name.
            CreateMap<DectHandsetInfoViewModel, MoveDectHandsetViewModel>()
                .ForMember(vm => vm.SourceUserId, o => o.MapFrom(vm => vm.UserId))
                .ForMember(vm => vm.OwnerName, o => o.MapFrom(vm => vm.Name))
                .ForMember(vm => vm.CurrentDectSystemName, o => o.MapFrom(vm => vm.DectSystemName));

            // DectSystemId is set only when it is above zero, since a null value fails the lifted
            // comparison; otherwise the destination member is left untouched. A null UserId
            // becomes the default of its underlying type.
            CreateMap<BaseDectHandsetViewModel, NewHardphone>()
                .ForMember(o => o.userId, o => o.MapFrom(vm => vm.UserId.GetValueOrDefault()))
                .ForMember(o => o.DectSystemId, o => o.Condition(vm => vm.DectSystemId > 0))
                .ForMember(o => o.ipei, o => o.MapFrom(vm => vm.HandsetIpei))
                .ForMember(o => o.dcfDeviceType, o => o.MapFrom(src => DcfDeviceType.csta_mobility2));

            // Each FailedImports item goes through the entry map below, so each one gets its
            // translated ErrorMessage.
            CreateMap<HardphoneUploadAssignResult, DectHandsetsImportResultViewModel>()
                .ForMember(o => o.FailedImports, o => o.MapFrom(vm => vm.FailedImports));
            
            // The service reports the failed handset under Mac, which holds the IPEI for DECT
            // imports.
            CreateMap<HardphoneUploadAssignFailedEntry, DectHandsetsImportResultEntry>()
                .ForMember(o => o.HandsetIpei, o => o.MapFrom(vm => vm.Mac))
                .ForMember(o => o.ErrorMessage, o => o.MapFrom(vm => ParseUploadError(vm.ErrorType)));
        }

        /// <summary>
        /// Maps import error codes to localized messages; any code not listed here, including null,
        /// falls through to the generic creation-error text, so a new service code needs its own
        /// case.
        /// </summary>
        private static string ParseUploadError(string errorCode) {
            return errorCode switch {
                MacIsAlreadyRegisteredErrorCode => Resources.Resources.DectHandset_IpeiAlreadyRegistered,
                RpsServerIsDownErrorCode => Resources.Resources.DectHandset_RpsServiceUnavailable,
                MissingLicense => Resources.Resources.DectHandset_MissingLicense,
                _ => Resources.Resources.DectHandset_UnknownErrorOnCreation
            };
        }
    }
}
