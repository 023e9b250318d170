/*
 * Defines the abstract base for relationship services: it implements creating and deleting
 * relations itself and leaves reading a principal's relations to subclasses. Both write methods
 * build a new Relations request from the inherited client factory and pass the inherited tenant id
 * with it.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenants;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    public abstract class BaseRelationshipsService : BaseService, IPrincipalRelationshipsService, IReadOnlyUsersRelationshipsService
    {
        protected BaseRelationshipsService(int tenantId, IClientFactory clientFactory) : base(tenantId, clientFactory)
        { }

        /// <summary>
        /// Subclasses decide how a principal's relations are read; this type supplies only the
        /// tenant-scoped writes.
        /// </summary>
        public abstract Task<IEnumerable<SignalRelationInfo>> GetRelationshipsAsync(int principalId);

        public async Task<int> CreateRelationAsync(SignalRelationParameters model)
        {
            var request = new Relations(clientFactory);

            var response = await request.Relations_PostAsync(new Relations.Relations_Post_Parameters
            {
                tenantId = tenantId,
                signalRelation = model
            });

            // Returns the integer carried in the response value as is, with no check on it.
            return response.Value;
        }

        public async Task DeleteRelationAsync(int relationId)
        {
            var request = new Relations(clientFactory);

            await request.Relations_DeleteAsync(new Relations.Relations_Delete_Parameters
            {
                tenantId = tenantId,
                relationId = relationId
            });
        }
    }
}
