/*
 * Reads the signal relationships of one group from the tenant's relations endpoint, sending the
 * principal id as the group id, on top of the shared relationship base class.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenants;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    public class GroupRelationshipsService : BaseRelationshipsService
    {
        public GroupRelationshipsService(int tenantId, IClientFactory clientFactory)
            : base(tenantId, clientFactory)
        {
        }

        public override async Task<IEnumerable<SignalRelationInfo>> GetRelationshipsAsync(int principalId)
        {
            // Asks for page 1 with int.MaxValue as the page size so that all relations arrive in a
            // single page, then copies the results into a list.
            return (await new Relations(clientFactory).Relations_GetAsync(
                new Relations.Relations_Get_Parameters
                {
                    tenantId = tenantId,
                    groupId = principalId,
                    page = 1,
                    pageSize = int.MaxValue
                })).Value.Results.ToList();
        }        
    }
}
