/*
 * Posts to the tenant userevaluelists route with no input and reads the reply as a
 * TenantDomain.UserValuesLists model.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class UserValuesLists
    {
        private IClientFactory _clientFactory;

        public UserValuesLists(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        /// <summary>
        /// The result type is written fully qualified because inside this class the short name
        /// UserValuesLists would mean the request class itself.
        /// </summary>
        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.UserValuesLists>> UserValuesLists_PostAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            return await _clientFactory.Get<EmptyParametersRequest, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.UserValuesLists>().PostAsync("/ippbx/api/v1.0/tenant/userevaluelists", new RequestsBase.EmptyParametersRequest(), exceptionHandler);
        }
    }
}
