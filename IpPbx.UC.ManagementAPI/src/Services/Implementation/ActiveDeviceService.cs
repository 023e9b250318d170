/*
 * Lists the tenant's active devices by building a TenantActiveDevices request from the inherited
 * client factory and returning the Value of its response unchanged, so a null Value reaches the
 * caller as null.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class ActiveDeviceService : BaseService, IActiveDeviceService
    {
        public ActiveDeviceService(IClientFactory clientFactory)
            : base(clientFactory)
        {
        }

        public async Task<IEnumerable<ActiveDeviceInfo>> GetList()
        {
            var requestResponse = await new TenantActiveDevices(clientFactory)
                .TenantActiveDevices_GetAsync();
            return requestResponse.Value;
        }
    }
}
