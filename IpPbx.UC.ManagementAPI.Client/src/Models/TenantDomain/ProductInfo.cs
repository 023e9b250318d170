/*
 * Holds a version string and a language string.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class ProductInfo
    {
        public string Version { get; set; }

        public string Language { get; set; }
    }
}
