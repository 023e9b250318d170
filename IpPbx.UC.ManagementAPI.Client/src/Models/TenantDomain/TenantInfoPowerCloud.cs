/*
 * Two strings: a scale unit subdomain and a tenant version.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class TenantInfoPowerCloud
    {
        public string ScaleUnitSubDomain { get; set; }

        public string TenantVersion { get; set; }
    }
}
