/*
 * Fetches the devices currently active for the tenant with one parameterless GET. The injected
 * factory provides a client typed to an array of ActiveDeviceInfo, so the response body is read as
 * a JSON array. The optional exception handler is forwarded unchanged to the request.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    using Newtonsoft.Json;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using IpPbx.UC.ManagementAPI.Client.RequestsBase;
    using System.Net.Http;
    using System.Threading.Tasks;

    /// <summary>
    /// GET: Returns a list of currently active devices
    /// </summary>
    public class TenantActiveDevices
    {
        private IClientFactory clientFactory;

        public TenantActiveDevices(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.ActiveDeviceInfo[]>> TenantActiveDevices_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<EmptyParametersRequest, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.ActiveDeviceInfo[]>().GetAsync("/ippbx/api/v1.0/tenant/activedevices", new EmptyParametersRequest(), exceptionHandler);
        }
    }
}
