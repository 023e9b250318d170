/*
 * Declares an internal class with no members, visible only within this assembly.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    internal class TrunkPresharedKey
    {
    }
}
