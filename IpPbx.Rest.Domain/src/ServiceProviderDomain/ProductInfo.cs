/*
 * Product version and language as plain strings.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public class ProductInfo
    {
        public string Version { get; set; }
        public string Language { get; set; }
    }
}
