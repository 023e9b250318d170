namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Represents the Instant Messaging policy.
    /// </summary>
    public class IMPolicy
    {
        /// <summary>
        /// Determines whether instant messaging is allowed.
        /// </summary>
        public bool InstantMessagingAllowed { get; set; }
        /// <summary>
        /// The Url.
        /// </summary>
        public string Url { get; set; }

    }
}
