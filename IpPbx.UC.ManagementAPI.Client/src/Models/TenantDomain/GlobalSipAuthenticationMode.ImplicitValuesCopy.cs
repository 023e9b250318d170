/*
 * Never 0 and Always 1 match the first two values of SipAuthenticationMode.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum GlobalSipAuthenticationMode
    {
        Never,

        Always
    }
}
