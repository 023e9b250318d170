/*
 * Fetches the tenant's list of calling-rights profiles. It sends a parameter object without
 * setting any of its fields and returns the response Value unchanged.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class CallingRightsService : BaseService, ICallingRightsService
    {
        public CallingRightsService(IClientFactory clientFactory) : base(clientFactory)
        {
        }

        public async Task<DomainListTenantDomainCallingRightsProfile> GetCallingRights()
        {
            var r = new CallingRights(clientFactory);
            var p = new CallingRights.CallingRightsGetParameters();

            return (await r.CallingRights_GetAsync(p)).Value;
        }
    }
}
