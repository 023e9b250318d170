/*
 * Exposes a single read-only lookup that returns the product information object.
 */
using IpPbx.Rest.Domain.ServiceProviderDomain;

namespace IpPbx.Rest.Domain.DataProviders.ServiceDataProviders
{
    public interface IProductInfoDP
    {
        ProductInfo GetProductInfo();
    }
}
