/*
 * Reads the product version and language through the admin facade and returns just those two
 * values as a ProductInfo.
 */
using IpPbx.Rest.Domain.TenantDomain;
using IpPbxCDSClientLib;
using TorveRia.WSAdminFacade;
using TorroTia.ProductData;
using System;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class ProductInfoDP : DataProvider, IProductInfoDP
    {
        public ProductInfoDP( DataProviderContext dpc ) : base( dpc )
        {
        }

        public ProductInfo GetProductInfo()
        {
            // The call's out value is discarded, so only the returned product information is used.
            var productInformation = AdminFacade.GetProductInfo( out _ );

            return new ProductInfo()
            {
                Version = productInformation.m_sProdVersion,
                Language = productInformation.m_sLanguage
            };
        }
    }
}
