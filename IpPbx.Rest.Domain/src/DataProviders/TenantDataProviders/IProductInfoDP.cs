/*
 * Exposes one call that takes no arguments and returns the ProductInfo object.
 */
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IProductInfoDP
    {
        ProductInfo GetProductInfo();
    }
}
