/*
 * NotSpecified is 0 and so the default; Udp is 1, Tcp 2, Tls 3.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum SipTransportType
    {
        NotSpecified,
        Udp,
        Tcp,
        Tls
    }
}
