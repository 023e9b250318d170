/*
 * Never 0 and Always 1 match GlobalSipAuthenticationMode; Default adds the value 2.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum SipAuthenticationMode
    {
        Never,
        Always,
        Default
    }
}
