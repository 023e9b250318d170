using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Contains methods for calling the 'api/v1.0/tenant/productinfo' URL
    /// </summary>
    public class ProductInfo
    {

        /// <summary>
        /// Used only for the product info GET.
        /// </summary>
        private IClientFactory clientFactory;
    
        /// <summary>
        /// Creates an instance of ProductInfo
        /// </summary>
        public ProductInfo(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Calls the 'api/v1.0/tenant/productinfo' URL using the method: GET
        /// </summary>
        public async Task<RequestResponse<Models.TenantDomain.ProductInfo>> ProductInfo_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // The model type is fully qualified because this class's own name, ProductInfo, would
            // hide it.
            return await clientFactory.Get<EmptyParametersRequest, Models.TenantDomain.ProductInfo>().GetAsync(@"/ippbx/api/v1.0/tenant/productinfo", new EmptyParametersRequest(), exceptionHandler);
        }

    }
}
