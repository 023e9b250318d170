/*
 * Supplies the user-specific relationship lookup for BaseRelationshipsService by reading one
 * user's relations within the tenant from the management client, using the tenant id and client
 * factory handed to the base class.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenants;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    public class UserRelationshipsService : BaseRelationshipsService
    {
        public UserRelationshipsService(int tenantId, IClientFactory clientFactory)
            : base(tenantId, clientFactory)
        {
        }

        public override async Task<IEnumerable<SignalRelationInfo>> GetRelationshipsAsync(int principalId)
        {
            // Requests page 1 with page size int.MaxValue to get all relations at once, then keeps
            // only Results and copies them into a list.
            var relationships = (await new Relations(clientFactory).Relations_GetAsync(new Relations.Relations_Get_Parameters {tenantId = tenantId, userId = principalId, page = 1, pageSize = int.MaxValue}, null)).Value.Results;
            return relationships.ToList();
        }
    }
}
