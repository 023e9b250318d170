/*
 * Copies the product version and language from the admin facade's product info into a ProductInfo;
 * the length that call passes back is not used in the result.
 */
using IpPbx.Rest.Domain.ServiceProviderDomain;
using System;
using System.Net.Mail;

namespace IpPbx.Rest.Domain.DataProviders.ServiceDataProviders
{
  internal class ProductInfoDP : DataProvider, IProductInfoDP
  {
    public ProductInfoDP(DataProviderContext dpc) : base(dpc)
    {
    }

    public ProductInfo GetProductInfo()
    {
      int infoLength;
      var info = libManager.GetAdminFacade().GetProductInfo(out infoLength);
      return new ProductInfo
      {
        Version = info.m_sProdVersion,
        Language = info.m_sLanguage
      };
    }
  }
}
