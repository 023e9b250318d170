namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Mirrors only Never and Always of SipAuthenticationMode; Default is left out at the global
    /// level.
    /// </summary>
    public enum GlobalSipAuthenticationMode
    {
        /// <summary>
        /// Never use SIP authentication.
        /// </summary>
        Never = SipAuthenticationMode.Never,
        /// <summary>
        /// Always authenticate.
        /// </summary>
        Always = SipAuthenticationMode.Always
    }
}
