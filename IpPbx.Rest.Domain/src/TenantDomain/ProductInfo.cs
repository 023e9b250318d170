/*
 * Holds a product version string and a language string.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class ProductInfo
    {
        public string Version { get; set; }
        public string Language { get; set; }
    }
}
