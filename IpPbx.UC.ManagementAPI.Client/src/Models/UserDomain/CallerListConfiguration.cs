namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Contains the caller list configuration.
    /// </summary>
    public class CallerListConfiguration
    {
        /// <summary>
        /// The maximum number of entries in the internal caller and called party list.
        /// </summary>
        public int MaxLength { get; set; }
        /// <summary>
        /// The Url.
        /// </summary>
        public string Url { get; set; }

    }
}
