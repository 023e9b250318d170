/*
 * Media encryption level: none (0), preferred (1) or mandatory (2).
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum MediaEncryptionType
    {
        No = 0,
        Preferred = 1,
        Mandatory = 2
    }
}
