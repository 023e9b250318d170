namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Determines the redial list configuration.
    /// </summary>
    public class RedialConfiguration
    {
        /// <summary>
        /// The maximum number of entries in the redial list.
        /// </summary>
        public int MaxLength { get; set; }
        /// <summary>
        /// If set, the first redial entry is dialed without invoking the redial list first.
        /// </summary>
        public bool RedialImmediatly { get; set; }
        /// <summary>
        /// The Url.
        /// </summary>
        public string Url { get; set; }

    }
}
