namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Contains the call properties.
    /// </summary>
    public class CallProperties
    {
        /// <summary>
        /// Determines whether the number of the subscriber is suppressed during calls.
        /// </summary>
        public bool IsOwnNumberSuppressed { get; set; }
        /// <summary>
        /// Determines whether second calls are enabled.
        /// </summary>
        public bool IsSecondCallEnabled { get; set; }
        /// <summary>
        /// Determines whether transfer on hook on is enabled.
        /// </summary>
        public bool TransferOnHookOn { get; set; }

    }
}
