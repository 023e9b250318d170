using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Contains methods for calling the 'api/v1.0/tenant/phonemanageripaddress' URL
    /// </summary>
    public class PhoneManagerIpAddress
    {

        /// <summary>
        /// Held for the lifetime of this wrapper and used for its single GET.
        /// </summary>
        private IClientFactory clientFactory;
    
        /// <summary>
        /// Creates an instance of PhoneManagerIpAddress
        /// </summary>
        public PhoneManagerIpAddress(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Calls the 'api/v1.0/tenant/phonemanageripaddress' URL using the method: GET
        /// </summary>
        public async Task<RequestResponse<string>> PhoneManagerIpAddress_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // The address comes back as a plain string, with no parsing into an IP type on this
            // side.
            return await clientFactory.Get<EmptyParametersRequest, string>().GetAsync(@"/ippbx/api/v1.0/tenant/phonemanageripaddress", new EmptyParametersRequest(), exceptionHandler);
        }

    }
}
