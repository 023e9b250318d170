/*
 * Shares relation creation and deletion across relationship services through the Relations request
 * client, while each subclass decides how the relationships of a principal are fetched.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public abstract class BaseRelationshipsService : BaseService, IPrincipalRelationshipsService, IReadOnlyUsersRelationshipsService
    {
        /// <summary>
        /// Abstract, so every concrete subclass supplies this lookup; the create and delete methods
        /// below are the same for all of them.
        /// </summary>
        public abstract Task<IEnumerable<SignalRelationInfo>> GetRelationshipsAsync(int principalId);

        protected BaseRelationshipsService(IClientFactory clientFactory)
            : base(clientFactory)
        {
        }

        public async Task<int> CreateRelationAsync(SignalRelationParameters model)
        {
            var requestResponse = await new Relations(clientFactory)
                .Relations_PostAsync(new Relations.RelationsPostParameters
                {
                    SignalRelation = model
                });
            return requestResponse.Value;
        }

        public async Task DeleteRelationAsync(int relationId)
        {
            // The delete response is assigned to the discard and never checked; only completion of
            // the awaited call is observed.
            _ = await new Relations(clientFactory)
            .Relations_DeleteAsync(new Relations.RelationsDeleteParameters
            {
                RelationId = relationId
            });
        }
    }
}
