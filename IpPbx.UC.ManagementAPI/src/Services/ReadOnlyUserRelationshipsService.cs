/*
 * Reads a user's relationships through the users relation endpoint. The inherited tenant id is not
 * sent; only the principal id goes out, as UserId, and the result is copied into a new list.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    public class ReadOnlyUserRelationshipsService : BaseService, IReadOnlyUsersRelationshipsService
    {
        public ReadOnlyUserRelationshipsService(int tenantId, IClientFactory clientFactory)
            : base(tenantId, clientFactory)
        {
        }

        public async Task<IEnumerable<SignalRelationInfo>> GetRelationshipsAsync(int principalId)
        {
            var result = await new UserRelations(clientFactory).UserRelations_GetAsync(
                new UserRelations.UserRelationsGetParameters()
                {
                    UserId = principalId
                });
            return result.Value.ToList();
        }
    }
}
