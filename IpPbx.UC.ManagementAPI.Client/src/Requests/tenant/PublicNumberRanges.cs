using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Contains methods for calling the 'api/v1.0/tenant/publicnumbers/ranges' URL
    /// </summary>
    public class PublicNumberRanges
    {

        /// <summary>
        /// Used only for the ranges GET.
        /// </summary>
        private IClientFactory clientFactory;
    
        /// <summary>
        /// Creates an instance of PublicNumberRanges
        /// </summary>
        public PublicNumberRanges(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Calls the 'api/v1.0/tenant/publicnumbers/ranges' URL using the method: GET
        /// </summary>
        public async Task<RequestResponse<DomainList<NumberRangeInfo>>> PublicNumberRanges_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // No filter is sent; the whole list of number ranges comes back in one call.
            return await clientFactory.Get<EmptyParametersRequest, DomainList<NumberRangeInfo>>().GetAsync(@"/ippbx/api/v1.0/tenant/publicnumbers/ranges", new EmptyParametersRequest(), exceptionHandler);
        }

    }
}
