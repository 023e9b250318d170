/*
 * Registers AutoMapper conversions between the user client preference view models and the
 * management API's user domain models. Most pairs map by matching property names in both
 * directions. The custom members translate display values both ways: fixed ringing sound names to
 * and from localized labels, and an empty shortcut bitmap to and from a "NoImage" placeholder. The
 * localized system-default skin label is stored as an empty string. The ringing sound maps are
 * registered through a helper called at the end of the constructor.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.Portal.Models.Users;
using System;
namespace IpPbx.UC.Portal.Infrastructure.ModelMappings;

public class UserClientPreferencesMappingProfile : Profile
{
    /// <summary>
    /// These are the stored names of the two built-in ringing sounds, which users see under
    /// localized labels.
    /// </summary>
    private const string InternalCallsName = "Internal";
    private const string ExternalCallsName = "External";

    public UserClientPreferencesMappingProfile()
    {

        CreateMap<UserClientPreferencesViewModel, ClientPreferences>();
        CreateMap<ClientPreferences, UserClientPreferencesViewModel>();
        CreateMap<GeneralClientPreferencesViewModel, VelvodexItConfiguration>();
        CreateMap<VelvodexItConfiguration, GeneralClientPreferencesViewModel>();

        CreateMap<UserLoginDeviceSettingsViewModel, UserLoginDeviceSettings>();
        CreateMap<UserLoginDeviceSettings, UserLoginDeviceSettingsViewModel>();

        CreateMap<UserClientPreferencesListsViewModel, UserListsConfiguration>();
        CreateMap<UserListsConfiguration, UserClientPreferencesListsViewModel>();

        CreateMap<UserRecordingSettingsViewModel, UserRecordingSettings>();
        // UseServerSettings is derived and is true only when recording is on and no folder of the
        // user's own is set. For example, enabled with folder "" gives true, and disabled gives
        // false.
        CreateMap<UserRecordingSettings, UserRecordingSettingsViewModel>()
            .ForMember(vm => vm.UseServerSettings,
                member =>
                    member.MapFrom(m => m.RecordingEnabled && string.IsNullOrEmpty(m.RecordedCallsFolder)));

        // Choosing the localized system-default label, compared case-insensitively in the current
        // culture, stores an empty skin name. The reverse map below copies the name as it is.
        CreateMap<SkinSettingsViewModel, SkinSettings>()
            .ForMember(m => m.SelectedSkin,
                member => member.MapFrom(vm => string.Equals(vm.SelectedSkin, Resources.Resources.ClientPreferences_Skins_SystemDefault, StringComparison.CurrentCultureIgnoreCase)
                    ? string.Empty
                    : vm.SelectedSkin));
        
        CreateMap<SkinSettings, SkinSettingsViewModel>();

        // A null or empty bitmap shows as "NoImage", and the opposite map turns "NoImage" back
        // into an empty string, so the placeholder is not stored in the configuration.
        CreateMap<UserShortcutConfiguration, UserShortcutViewModel>()
            .ForMember(vm => vm.UserBitmap,
                member => member.MapFrom(m => MapShortcutUserBitmap(m.UserBitmap)));

        CreateMap<UserShortcutViewModel, UserShortcutConfiguration>()
            .ForMember(m => m.UserBitmap,
                member => member.MapFrom(vm => MapShortcutViewModelUserBitmap(vm.UserBitmap)));

        CreateMap<RingingSettingsViewModel, UserRingingSettings>();
        CreateMap<UserRingingSettings, RingingSettingsViewModel>();

        CreateRingingSoundsMappings();
    }

    private void CreateRingingSoundsMappings()
    {
        CreateMap<UserRingingSoundInfo, RingingSoundViewModel>()
            .ForMember(vm => vm.Name,
                member =>
                    member.MapFrom(
                        m => GetLocalizedRingingSoundName(m.Name)));

        CreateMap<RingingSoundViewModel, UserRingingSoundInfo>()
            .ForMember(m => m.Name,
                member => member.MapFrom(vm => GetRingingSoundNameConstFromLocalized(vm.Name)));
    }

    /// <summary>
    /// Only the exact stored names "Internal" and "External" are replaced, and any other sound name
    /// passes through unchanged. GetRingingSoundNameConstFromLocalized performs the reverse lookup.
    /// </summary>
    private static string GetLocalizedRingingSoundName(string name)
    {
        if (name == InternalCallsName)
        {
            return Resources.Resources.ClientPreference_Sounds_Name_InternalCalls;
        }
        if (name == ExternalCallsName)
        {
            return Resources.Resources.ClientPreference_Sounds_Name_ExternalCalls;
        }
        return name;
    }
    private static string GetRingingSoundNameConstFromLocalized(string name)
    {
        if (name == Resources.Resources.ClientPreference_Sounds_Name_InternalCalls)
        {
            return InternalCallsName;
        }
        if (name == Resources.Resources.ClientPreference_Sounds_Name_ExternalCalls)
        {
            return ExternalCallsName;
        }
        return name;
    }

    private static string MapShortcutUserBitmap(string userBitmap)
    {
        if (!string.IsNullOrEmpty(userBitmap))
        {
            return userBitmap;
        }
        return "NoImage";
    }

    private static string MapShortcutViewModelUserBitmap(string userBitmap)
    {
        return userBitmap.Equals("NoImage") ? string.Empty : userBitmap;
    }
}
