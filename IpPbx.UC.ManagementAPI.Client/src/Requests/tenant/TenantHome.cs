/*
 * Fetches the tenant's status-screen information with one parameterless GET. The injected factory
 * provides a client typed to TenantHomeScreenInfo, EmptyParametersRequest adds no query, path or
 * body values, and the optional exception handler goes unchanged to the request.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    using Newtonsoft.Json;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using IpPbx.UC.ManagementAPI.Client.RequestsBase;
    using System.Net.Http;
    using System.Threading.Tasks;

    /// <summary>
    /// GET: Returns status screen information for the tenant.
    /// </summary>
    public class TenantHome
    {
        private IClientFactory clientFactory;

        public TenantHome(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TenantHomeScreenInfo>> TenantHome_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<EmptyParametersRequest, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TenantHomeScreenInfo>().GetAsync("/ippbx/api/v1.0/tenant/home", new EmptyParametersRequest(), exceptionHandler);
        }
    }
}
