namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Client application settings for a user's VelvodexIt.
    /// </summary>
    public class VelvodexItConfiguration
    {
        /// <summary>
        /// The application mode (e.g. normal, 3-column-mode, long-mode)
        /// For a list of possible options see enum VelvodexVelvodexItAppMode
        /// </summary>
        public string AppMode { get; set; }
        /// <summary>
        /// Flag if application sharing via VelvodexIt is enabled
        /// </summary>
        public bool EnableApplicationSharing { get; set; }
        /// <summary>
        /// The call notification is displayed as a bubble with a Velvodex tray icon
        /// </summary>
        public bool CallNotificationWithTrayIconForRegularCalls { get; set; }
        /// <summary>
        /// The call notification is displayed as a bubble with a Velvodex tray icon (for notification calls)
        /// </summary>
        public bool CallNotificationWithTrayIconForNotificationCalls { get; set; }
        /// <summary>
        /// VelvodexIt is displayed in front of any application
        /// </summary>
        public bool AllwaysOnTop { get; set; }
        /// <summary>
        /// VelvodexIt is displayed automatically when a call is coming in
        /// </summary>
        public bool PopUpOnRinging { get; set; }
        /// <summary>
        /// VelvodexIt is displayed automatically when making a call
        /// </summary>
        public bool PopUpWhenInCall { get; set; }
        /// <summary>
        /// VelvodexIt is minimized after the call has ended
        /// </summary>
        public bool MinimizeAfterCall { get; set; }
        /// <summary>
        /// VelvodexIt is minimized in tray mode
        /// </summary>
        public bool MinimizeToTrayIcon { get; set; }
        /// <summary>
        /// Flag indicating if user has configuration allowed to change skins
        /// </summary>
        public bool CanChangeSkins { get; set; }

    }
}
