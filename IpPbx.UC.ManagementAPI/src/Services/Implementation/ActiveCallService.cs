/*
 * Exposes the tenant's active calls through the ActiveCalls request client: GetList returns the
 * Value of the list response, and DisconnectActiveCall sends a delete for one call id. Each method
 * builds a new request object from the factory kept by BaseService.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class ActiveCallService : BaseService, IActiveCallService
    {
        public ActiveCallService(IClientFactory clientFactory)
            : base(clientFactory)
        {
        }

        public async Task<IEnumerable<ActiveCallInfo>> GetList()
        {
            var requestResponse = await new ActiveCalls(clientFactory)
                .ActiveCalls_GetAsync();

            return requestResponse.Value;
        }

        public async Task DisconnectActiveCall(int id)
        {
            _ = await new ActiveCalls(clientFactory)
                .ActiveCalls_DeleteAsync(id);
        }
    }
}
