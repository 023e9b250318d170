/*
 * Five call states numbered 0 to 4 by position; Connecting is 0 and so the default.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum ActiveCallState
    {
        Connecting,

        Connected,

        OnHold,

        Transferred,

        Unknown
    }
}
