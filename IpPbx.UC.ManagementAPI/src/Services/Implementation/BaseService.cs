/*
 * Holds the client factory that every service uses to build request objects, and gives subclasses
 * two bulk-delete helpers. Each helper wraps an entity type and an id array into a deletion
 * request, one at tenant scope and one scoped to a user id.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public abstract class BaseService
    {
        /// <summary>
        /// Set once in the constructor; derived services pass it to each request object they
        /// create.
        /// </summary>
        protected readonly IClientFactory clientFactory;

        protected BaseService(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        protected async Task TenantBulkDeleteEntities(string entityType, object[] ids)
        {
            _ = await new TenantBulkDeletion(clientFactory)
                .TenantBulkDeletion_PostAsync(new TenantBulkDeletion.TenantBulkDeletionPostParameters
                {
                    DeletionRequest = new TenantBulkDeletionRequest
                    {
                        Type = entityType,
                        Ids = ids
                    }
                });
        }

        /// <summary>
        /// Works like the tenant helper, but the user id goes into the request parameters beside
        /// the deletion request; both helpers discard the response.
        /// </summary>
        protected async Task UserBulkDeleteEntities(int userId, string entityType, object[] ids)
        {
            _ = await new UserBulkDeletion(clientFactory)
                .UserBulkDeletion_PostAsync(new UserBulkDeletion.UserBulkDeletionPostParameters
                {
                    UserId = userId,
                    DeletionRequest = new UserBulkDeletionRequest
                    {
                        Type = entityType,
                        Ids = ids
                    }
                });
        }
    }
}
