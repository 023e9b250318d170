namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// Switches of the phone client of a user. Null leaves a switch as it is.
    /// </summary>
    public class ClientSettingParameters
    {
        public bool? IsOwnNumberSuppressed { get; set; }
        public bool? IsSecondCallEnabled { get; set; }
        public bool? TransferViaHookOn { get; set; }
        public bool? AppSharingEnabled { get; set; }
        public bool? CallNotificationInTray { get; set; }
        public bool? CallNotificationInTrayN { get; set; }
        public bool? AlwaysOnTop { get; set; }
        public bool? PopUpOnIncomingCall { get; set; }
        public bool? PopUpWhenActive { get; set; }
        public bool? MinimizeToTrayIcon { get; set; }
        public bool? MinimizeWhenInactive { get; set; }
    }
}
