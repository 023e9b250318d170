/*
 * Direction a replacement applies to: inbound (0) or outbound (1).
 */
namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public enum ReplacementType
    {
        Inbound,
        Outbound
    }
}
