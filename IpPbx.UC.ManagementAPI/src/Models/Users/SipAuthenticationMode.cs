namespace IpPbx.UC.ManagementAPI.Models.Users
{
    /// <summary>
    /// Represents mode of the SIP digest authentication of the user.
    /// </summary>
    public enum SipAuthenticationMode
    {
        /// <summary>
        /// Digest authentication is not used with the user.
        /// </summary>
        Never = 0,

        /// <summary>
        /// Digest authentication is always used when the user registeres to "Classic" VelvodexIt!.
        /// </summary>
        Always = 1,

        /// <summary>
        /// Digest authentication mode is defined by a higher level configuration entity (tenant's distribution group or the entire tenant).
        /// </summary>
        Default = 2
    }
}
