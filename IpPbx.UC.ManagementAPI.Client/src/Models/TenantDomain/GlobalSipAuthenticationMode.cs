namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

/// <summary>
/// This has only Never and Always, and SipAuthenticationMode.Default defers to it.
/// </summary>
public enum GlobalSipAuthenticationMode
{
    ///<summary>
    /// Never use SIP authentication for all SIP clients.
    /// </summary>
    Never = 0,
    /// <summary>
    /// Always use SIP authentication for all SIP clients.
    /// </summary>
    Always = 1,
}
