/*
 * Version selector in which Ignore (-1) lies outside the Phone and PhoneDCF values.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum VersionNumber
    {
        Ignore = -1,
        Phone = 0x02,
        PhoneDCF = 0x03
    }
}
