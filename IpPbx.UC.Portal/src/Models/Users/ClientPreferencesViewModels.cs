namespace IpPbx.UC.Portal.Models.Users
{
    using System;
    using System.Collections.Generic;
    using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// View model of ClientPreferences: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class UserClientPreferencesViewModel
    {
        public GeneralClientPreferencesViewModel VelvodexIt { get; set; }

        public UserClientPreferencesListsViewModel UserLists { get; set; }

        public UserLoginDeviceSettingsViewModel LoginDevice { get; set; }

        public UserRecordingSettingsViewModel ConversationRecording { get; set; }

        public SkinSettingsViewModel Skins { get; set; }

        public RingingSettingsViewModel Ringing { get; set; }

        public List<RingingSoundViewModel> RingingSounds { get; set; }
    }

    /// <summary>
    /// View model of VelvodexItConfiguration: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class GeneralClientPreferencesViewModel
    {
        public string AppMode { get; set; }

        public bool EnableApplicationSharing { get; set; }

        public bool CallNotificationWithTrayIconForRegularCalls { get; set; }

        public bool CallNotificationWithTrayIconForNotificationCalls { get; set; }

        public bool AllwaysOnTop { get; set; }

        public bool PopUpOnRinging { get; set; }

        public bool PopUpWhenInCall { get; set; }

        public bool MinimizeAfterCall { get; set; }

        public bool MinimizeToTrayIcon { get; set; }

        public bool CanChangeSkins { get; set; }
    }

    /// <summary>
    /// View model of UserLoginDeviceSettings: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class UserLoginDeviceSettingsViewModel
    {
        public bool UseServerDefault { get; set; }

        public bool IsVelvodexIt { get; set; }

        public bool IsVelvodexPhone { get; set; }

        public bool IsSipDevice { get; set; }

        public bool IsBasicClient { get; set; }
    }

    /// <summary>
    /// View model of UserListsConfiguration: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class UserClientPreferencesListsViewModel
    {
        public int ShortcutsListMaxLength { get; set; }

        public int CallerListMaxLength { get; set; }

        public int RedialListMaxLength { get; set; }

        public bool RedialDialImmediately { get; set; }

        public int AutomaticRedialTimeout { get; set; }

        public bool AlwaysUseAutomaticRedial { get; set; }
    }

    /// <summary>
    /// View model of UserRecordingSettings: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class UserRecordingSettingsViewModel
    {
        public bool RecordingEnabled { get; set; }

        public bool RecordAllCalls { get; set; }

        public bool StoreCallbackToSeparateFile { get; set; }

        public string RecordedCallsFolder { get; set; }
    }

    /// <summary>
    /// View model of SkinSettings: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class SkinSettingsViewModel
    {
        public SelectableFile[] SkinFiles { get; set; }

        public string SelectedSkin { get; set; }

        public bool SkinChangeAllowed { get; set; }

        public bool EditSkinModeAllowed { get; set; }
    }

    /// <summary>
    /// View model of UserShortcutConfiguration: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class UserShortcutViewModel
    {
        public int Index { get; set; }

        public string Command { get; set; }

        public string Label { get; set; }

        public string CurrentDirectory { get; set; }

        public string UserBitmap { get; set; }
    }

    /// <summary>
    /// View model of UserRingingSettings: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class RingingSettingsViewModel
    {
        public bool AcousticSecondCallSignaling { get; set; }

        public bool AttentionToneForSignaledCalls { get; set; }

        public string RingingOfCtiDevices { get; set; }
    }

    /// <summary>
    /// View model of UserRingingSoundInfo: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class RingingSoundViewModel
    {
        public string Name { get; set; }

        public string Number { get; set; }

        public string FileName { get; set; }

        public int RingingLevel { get; set; }

        public int RingingInterval { get; set; }

        public bool IsEditable { get; set; }
    }
}

namespace IpPbx.UC.Portal.Models.Users
{
    using IpPbx.UC.Portal.Models.Shared;

    public partial class UserClientPreferencesViewModel
    {
        public string SelectedTab { get; set; }

        public ActionInfo SaveClientPreferencesAction { get; set; }
    }

    public partial class UserRecordingSettingsViewModel
    {
        /// <summary>Recording follows the server's settings (no own folder).</summary>
        public bool UseServerSettings { get; set; }
    }
}
