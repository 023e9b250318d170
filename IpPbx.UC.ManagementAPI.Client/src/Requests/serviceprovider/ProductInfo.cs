/*
 * Fetches product information for the service provider with a single GET to a fixed route. The
 * method asks the injected IClientFactory for a client typed by ProductInfo_Get_Parameters and the
 * ProductInfo model, and it returns that client's RequestResponse unchanged. The parameter class
 * supplies no header, path, query or body values.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider
{
  public class ProductInfo
  {
    /// <summary>
    /// The class's only state; the typed client is requested from it on each call.
    /// </summary>
    private readonly IClientFactory clientFactory;

    /// <summary>
    /// Initializes a new instance of the <see cref="ProductInfo" /> class.
    /// </summary>
    /// <param name="clientFactory">The client factory.</param>
    public ProductInfo(IClientFactory clientFactory)
    {
      this.clientFactory = clientFactory;
    }

    /// <summary>
    /// Retrieves uc pack information.
    /// </summary>
    public async Task<RequestResponse<Models.ServiceProviderDomain.ProductInfo>> ProductInfo_GetAsync(ProductInfo_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
    {
      const string restPath = "/ippbx/api/v1.0/serviceprovider/productinfo";

      // The model is written as Models.ServiceProviderDomain.ProductInfo because, inside this
      // class, the bare name ProductInfo resolves to the enclosing request class.
      RequestResponse<Models.ServiceProviderDomain.ProductInfo> response = await clientFactory.Get<ProductInfo_Get_Parameters, Models.ServiceProviderDomain.ProductInfo>().GetAsync(restPath, callParams, exceptionHandler);
      return response;
    }

    /// <summary>
    /// Every builder returns an empty array, so this class adds nothing to the request beyond the
    /// route.
    /// </summary>
    public class ProductInfo_Get_Parameters : RequestParametersBase
    {
      public string Authorization { get; set; }

      protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
        };

        return result;
      }

      protected override KeyValuePair<string, string>[] BuildInPathParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]{
        };

        return result;
      }

      protected override KeyValuePair<string, string>[] BuildInQueryParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
        };

        return result;
      }

      protected override KeyValuePair<string, string>[] BuildInBodyParameters()
      {
        KeyValuePair<string, string>[] result = new KeyValuePair<string, string>[]
        {
        };

        return result;
      }
    }
  }
}
