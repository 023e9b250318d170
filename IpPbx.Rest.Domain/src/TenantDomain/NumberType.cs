/*
 * Tenant-level number kind, voice or fax, separate from the user-domain NumberType.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum NumberType
    {
        Voice = 0,
        Fax = 1
    }
}
