/*
 * Fetches the tenant's user names as a list of EntityName through a GET that takes no input, so
 * only an optional exception handler is accepted.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class UserNames
    {
        private IClientFactory _clientFactory;

        public UserNames(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        public async Task<RequestResponse<System.Collections.Generic.List<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.EntityName>>> UserNames_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // A fresh EmptyParametersRequest is passed because the factory client is typed on it
            // and GetAsync still takes a parameters object.
            return await _clientFactory.Get<EmptyParametersRequest, System.Collections.Generic.List<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.EntityName>>().GetAsync("/ippbx/api/v1.0/tenant/usernames", new RequestsBase.EmptyParametersRequest(), exceptionHandler);
        }
    }
}
