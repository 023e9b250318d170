/*
 * Maps desk phone keys between the management API and the portal: each key's Function decides
 * whether its single Number field is read from or written to SpeedDialNumber or InternalNumber.
 * Device info becomes the keys module view model with its localized key labels.
 */
using System.Text.Json;
using AutoMapper;
using VelbeNo.UC.ManagementAPI.Client.Models.UserDomain;
using VelbeNo.UC.Portal.Models.Devices.DeskPhones;

namespace VelbeNo.UC.Portal.Infrastructure.ModelMappings;

public class DcfMappingProfile : Profile
{
    public DcfMappingProfile()
    {
        // A null Label and a null or unmatched number both become empty strings, so the view
        // always gets text.
        CreateMap<UserDcfPhoneKey, UserDcfPhoneKeyViewModel>()
            .ForMember(vm => vm.Label, o => o.MapFrom(m => m.Label ?? string.Empty))
            .ForMember(vm => vm.Number, o => o.MapFrom(m => GetPhoneKeyNumber(m) ?? string.Empty));

        // Only the field that matches Function receives Number, and the other is set to empty; for
        // example, Function "SpeedDial" with Number "123" gives SpeedDialNumber "123" and an empty
        // InternalNumber.
        CreateMap<UserDcfPhoneKeyViewModel, UserDcfPhoneKey>()
            .ForMember(m => m.SpeedDialNumber, o => o.MapFrom(vm => vm.Function == "SpeedDial" ? vm.Number : string.Empty))
            .ForMember(m => m.InternalNumber, o => o.MapFrom(vm => vm.Function == "InternalNumber" ? vm.Number : string.Empty));

        CreateMap<UserDcfDeviceInfo, UserDcfKeysModuleViewModel>()
              // We need to deserialize LocalizedKeyFunctions manually, because AutoMapper does not respect JsonPropertyName in (arbitrary) container containing dictionary. No easy solution at the moment.
              .ForMember(vm => vm.LocalizedFunctionKeyLabels, o => o.MapFrom(m => JsonSerializer.Deserialize<IDictionary<string, string>>(m.DeviceTypeInfo.LocalizedKeyFunctions.ToString(), JsonSerializerOptions.Default)));

        CreateMap<UserDcfKeysModuleViewModel, UserDcfModuleConfiguration>()
            .ForMember(m => m.Keys, o => o.MapFrom(vm => vm.Keys));
    }

    /// <summary>
    /// Any Function other than the two known values yields an empty string.
    /// </summary>
    private static string GetPhoneKeyNumber(UserDcfPhoneKey phoneKey) =>
        phoneKey.Function switch
        {
            "SpeedDial" => phoneKey.SpeedDialNumber,
            "InternalNumber" => phoneKey.InternalNumber,
            _ => string.Empty,
        };
}
