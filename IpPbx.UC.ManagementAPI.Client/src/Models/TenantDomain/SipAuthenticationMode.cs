namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

/// <summary>
/// Default is 2, not 0, so an unset value reads as Never.
/// </summary>
public enum SipAuthenticationMode 
{
    ///<summary>
    /// Never use SIP authentication.
    /// </summary>
    Never = 0,
    /// <summary>
    /// Always use SIP authentication.
    /// </summary>
    Always = 1,
    /// <summary>
    /// Use the global SIP authentication mode setting of the host telephone system.
    /// </summary>
    Default = 2,
}
