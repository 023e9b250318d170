/*
 * SIP user id, user name and password of a trunk; AuthenticationMode starts at
 * SipAuthenticationMode.Default.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class TrunkSipCredentials
{
    public string UserId { get; set; }
    public string UserName { get; set; }
    public string Password { get; set; }
    public SipAuthenticationMode AuthenticationMode { get; set; } =
        SipAuthenticationMode.Default;
}
