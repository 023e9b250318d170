using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Session entries are addressed by the pair of session id and target tenant id, so the same
    /// session id can be looked up under different tenants.
    /// </summary>
    public interface IKvSessionStoreService
    {
        /// <summary>
        /// Gets the session data for the specified tenant.
        /// </summary>
        /// <param name="session">The session ID derived from the JWT token.</param>
        /// <param name="targetTenantId">The ID of the tenant whose session data will be retrieved.</param>
        Task<KvSessionStoreModel> GetSession(string session, int targetTenantId);

        /// <summary>
        /// Creates or updates a session entry in the tenant's session store.
        /// </summary>
        /// <param name="session">The session ID derived from the JWT token.</param>
        /// <param name="targetTenantId">The ID of the tenant whose session store will receive the store request.</param>
        /// <param name="accessToken">The JWT token that represents the session to store.</param>
        Task<bool> PostSession(string session, int targetTenantId, string accessToken);
    }
}
