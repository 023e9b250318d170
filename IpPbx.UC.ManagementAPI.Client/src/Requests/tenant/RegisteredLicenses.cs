using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Contains methods for calling the 'api/v1.0/tenant/registeredlicenses' URL
    /// </summary>
    public class RegisteredLicenses
    {

        /// <summary>
        /// Used only for the licenses GET.
        /// </summary>
        private IClientFactory clientFactory;
    
        /// <summary>
        /// Creates an instance of RegisteredLicenses
        /// </summary>
        public RegisteredLicenses(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Calls the 'api/v1.0/tenant/registeredlicenses' URL using the method: GET
        /// </summary>
        public async Task<RequestResponse<Models.TenantDomain.RegisteredLicenseGroup[]>> RegisteredLicenses_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // Licenses come back grouped, as an array of groups rather than a flat list.
            return await clientFactory.Get<EmptyParametersRequest, Models.TenantDomain.RegisteredLicenseGroup[]>().GetAsync(@"/ippbx/api/v1.0/tenant/registeredlicenses", new EmptyParametersRequest(), exceptionHandler);
        }

    }
}
