/*
 * Defines AutoMapper maps between the portal's desk phone view models and the management API's
 * hardphone, DCF device, scanning and import result models. Several maps rename properties,
 * replace null labels with empty strings or normalize MAC addresses. Failed import entries get
 * localized messages through ParseUploadError. The constructor only registers configuration, and
 * the maps run when a mapper built from this profile is used.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.Portal.Models.DeskPhones;
using IpPbx.UC.Portal.Models.DeskPhonesImport;
using IpPbx.UC.Portal.Parsers;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.App_Start.ModelMappings
{
	public class DeskPhonesMappingProfile : Profile
	{
		/// <summary>
		/// ParseUploadError compares HardphoneUploadAssignFailedEntry.ErrorType against these codes
		/// with an exact, case-sensitive string match.
		/// </summary>
		private const string MacIsAlreadyRegisteredErrorCode = "MacIsAlreadyRegistered";
		private const string RpsServerIsDownErrorCode = "RpsServerIsDown";

		public DeskPhonesMappingProfile()
		{
			// The MAC address is normalized by MacAddressParser before it reaches NewHardphone.
			// The BaseDeskPhoneViewModel map further down copies it unchanged.
			CreateMap<CreateDeskPhoneViewModel, NewHardphone>()
				.ForMember(m => m.macAddress, member => member.MapFrom(vm => MacAddressParser.GetNormalizedMacAddress(vm.MacAddress)));

			CreateMap<DcfDeviceInfo, DeskPhoneInfoViewModel>();

			// A null Label or SpeedDialNumber becomes an empty string, and Number is filled from
			// InternalNumber. ReverseMap also registers the opposite direction.
			CreateMap<UserDcfPhoneKey, UserDcfPhoneKeyViewModel>()
				.ForMember(vm => vm.Label, o => o.MapFrom(m => m.Label != null ? m.Label : ""))
				.ForMember(vm => vm.SpeedDialNumber, o => o.MapFrom(m => m.SpeedDialNumber != null ? m.SpeedDialNumber : ""))
				.ForMember(vm => vm.Number, o => o.MapFrom(m => m.InternalNumber))
				.ReverseMap();

			CreateMap<UserDcfDeviceInfo, UserDcfKeysModuleViewModel>()
				.ForMember(vm => vm.LocalizedFunctionKeyLabels, o => o.MapFrom((deviceInfo, vm) => deviceInfo.LocalizedFunctionKeyLabels));
			
			CreateMap<UserDcfPhoneConfiguration, EditDeskPhoneViewModel>();
			CreateMap<UserDcfKeysModuleViewModel, UserDcfModuleConfiguration>()
				.ForMember(m => m.Keys, o => o.MapFrom(vm => vm.Keys));

			CreateMap<MoveDeskPhoneViewModel, MoveDcfDeviceParameters>();

			// The renamed members are filled from UserId, Name and PhoneID, because their names
			// differ between the two types.
			CreateMap<DeskPhoneInfoViewModel, MoveDeskPhoneViewModel>()
				.ForMember(vm => vm.SourceUserId, o => o.MapFrom(vm => vm.UserId))
				.ForMember(vm => vm.OwnerName, o => o.MapFrom(vm => vm.Name))
				.ForMember(vm => vm.DeviceType, o => o.MapFrom(vm => vm.PhoneID));

			CreateMap<ScanningSettingsViewModel, ScanningSettings>()
				.ForMember(m => m.Period, o => o.MapFrom(vm => vm.ScanPeriod));

			CreateMap<ScanningSettings, ScanningSettingsViewModel>()
				.ForMember(vm => vm.ScanPeriod, o => o.MapFrom(m => m.Period));

			CreateMap<PhoneAddressRange, IpAddressRangeViewModel>()
				.ReverseMap();

			// GetValueOrDefault turns a null UserId into its type's default value instead of
			// failing the mapping.
			CreateMap<BaseDeskPhoneViewModel, NewHardphone>()
				.ForMember(o => o.userId, o => o.MapFrom(vm => vm.UserId.GetValueOrDefault()))
				.ForMember(o => o.macAddress, o => o.MapFrom(vm => vm.MacAddress));
            
			CreateMap<HardphoneUploadAssignResult, DeskPhonesImportResultViewModel>()
				.ForMember(o => o.FailedImports, o => o.MapFrom(vm => vm.FailedImports));

			CreateMap<HardphoneUploadAssignFailedEntry, DeskPhonesImportResultEntry>()
				.ForMember(o => o.MacAddress, o => o.MapFrom(vm => vm.Mac))
				.ForMember(o => o.ErrorMessage, o => o.MapFrom(vm => ParseUploadError(vm.ErrorType)));
		}

		/// <summary>
		/// Maps an upload error code to a localized resource string. Any unmatched code, including
		/// null, falls back to the unknown creation error message.
		/// </summary>
		private static string ParseUploadError(string errorCode)
		{
			switch (errorCode)
			{
				case MacIsAlreadyRegisteredErrorCode:
					return Resources.Resources.DeskPhone_MacAddressAlreadyRegistered;
				case RpsServerIsDownErrorCode:
					return Resources.Resources.DeskPhone_RpsServiceUnavailable;
				default:
					return Resources.Resources.DeskPhone_UnknownErrorOnCreation;
			}
		}
	}
}
