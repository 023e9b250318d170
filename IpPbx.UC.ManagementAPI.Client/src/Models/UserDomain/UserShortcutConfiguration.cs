namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// One shortcut of the user.
    /// </summary>
    public class UserShortcutConfiguration
    {
        /// <summary>
        /// Each shortcut has an index (0...9) that identifies it
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// If this is not empty, then it is a file link or an application launch (e.g. an email application)
        /// </summary>
        public string Command { get; set; }

        /// <summary>
        /// If it is not empty, it is the thing to start (e.g. an external application)
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// If the command is used, this indicates the location of it
        /// </summary>
        public string CurrentDirectory { get; set; }

        /// <summary>
        /// Undocumented. Probably null most of the time
        /// </summary>
        public string UserBitmap { get; set; }
    }
}
