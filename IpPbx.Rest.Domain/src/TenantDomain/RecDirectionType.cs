/*
 * Recorded call direction: both (0), incoming (1) or outgoing (2).
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum RecDirectionType
    {
        Both = 0,
        Incoming = 1,
        Outgoing = 2
    };
}
