/*
 * Tenant version and scale unit subdomain for a cloud tenant.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class TenantInfoPowerCloud
    {
        public string TenantVersion { get; set; }
        public string ScaleUnitSubDomain { get; set; }
    }
}
