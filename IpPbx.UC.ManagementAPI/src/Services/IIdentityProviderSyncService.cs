using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Service class to get and direct the synchronization of the client-specific fed_*
    /// user attributes with the identity provider when federated services are active.
    /// </summary>
    public interface IIdentityProviderSyncService
    {
        /// <summary>
        /// Deletes a user's client-specific fed_* attributes.
        /// </summary>
        /// <param name="userId">The id of the user to delete.</param>
        Task DeleteFederatedIdentityAsync(int userId);

        /// <summary>
        /// Synchronizes a user's client-specific fed_* attributes with their identity provider.
        /// </summary>
        /// <param name="userId">The id of the user to sync.</param>
        Task SyncFederatedIdentityByUserIdAsync(int userId);

        /// <summary>
        /// Gets the federated user list model asynchronously.
        /// </summary>
        /// <returns>The federated user list model asynchronously.</returns>
        Task<FederatedIdentityUserList> GetFederatedIdentityListAsync();

        /// <summary>
        /// Starts the synchronization of the client-specific fed_* attributes with the identity provider.
        /// </summary>
        Task StartImport();
    }
}
