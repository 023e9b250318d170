namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Default is 2 and is the only value not mirrored by GlobalSipAuthenticationMode.
    /// </summary>
    public enum SipAuthenticationMode
    {
        /// <summary>
        /// Never use SIP authentication.
        /// </summary>
        Never,
        /// <summary>
        /// Always authenticate.
        /// </summary>
        Always,
        /// <summary>
        /// Authenticate or not based on the phone settings.
        /// </summary>
        Default
    }
}
