/*
 * Fetches the tenant's system configuration with a single read-only call to the management API.
 * The injected factory supplies a client typed to the configuration model. EmptyParametersRequest
 * means no query, path or body values are sent, and the optional exception handler is passed
 * straight through to the client call.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    using Newtonsoft.Json;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using IpPbx.UC.ManagementAPI.Client.RequestsBase;
    using System.Net.Http;
    using System.Threading.Tasks;

    /// <summary>
    /// GET: Get system configuration.
    /// </summary>
    public class SystemConfigurationInfo
    {
        private IClientFactory clientFactory;

        public SystemConfigurationInfo(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.SystemConfigurationInfo>> SystemConfigurationInfo_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<EmptyParametersRequest, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.SystemConfigurationInfo>().GetAsync("/ippbx/api/v1.0/tenant/systemconfigurationinfo", new EmptyParametersRequest(), exceptionHandler);
        }
    }
}
