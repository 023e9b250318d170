/*
 * Fetches the tenant's system configuration info with one GET on a fresh SystemConfigurationInfo
 * request built from the inherited clientFactory, returning the response's Value without caching
 * or checking it.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class SystemConfigurationInfoService : BaseService, ISystemConfigurationInfoService
    {
        public SystemConfigurationInfoService(Client.RequestsBase.IClientFactory clientFactory)
            : base(clientFactory)
        { }

        public async Task<SystemConfigurationInfo> GetSystemConfigurationInfo()
        {
            var requestContents = (await new Client.Requests.tenant.SystemConfigurationInfo(clientFactory).SystemConfigurationInfo_GetAsync()).Value;
            return requestContents;
        }
    }
}
