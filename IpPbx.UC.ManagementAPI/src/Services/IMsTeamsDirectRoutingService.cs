using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Provides services related to the Direct Routing entries that Teams provisioning has configured.
    /// </summary>
    public interface IMsTeamsDirectRoutingService
    {
        /// <summary>
        /// Gathers all the Direct Routing entries based on the set tenant info from token.
        /// </summary>
        /// <returns>Returns a task with a list of DirectRoutingEntryModel</returns>
        Task<List<DirectRoutingEntryModel>> GetDirectRoutingEntriesAsync();

        /// <summary>
        /// Updates the Direct Routing entry status.
        /// </summary>
        Task<DirectRoutingEntryModel> UpdatePublicNumberStatus(UpdateMsTeamsDirectRoutingStatusModel model);
    }
}
