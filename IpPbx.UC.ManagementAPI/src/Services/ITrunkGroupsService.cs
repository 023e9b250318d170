/*
 * Declares trunk group management: listing groups as TrunkGroupInfo, building a default
 * TrunkGroup, creating, reading and updating groups, setting one property, deleting, and
 * validation checks. Creation takes and returns TrunkGroup, while reading and updating use
 * TrunkGroupEdit.
 */
#nullable enable

using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface ITrunkGroupsService
    {
        Task<IEnumerable<TrunkGroupInfo>> GetAllTrunkGroups();
        
        /// <summary>
        /// Under the enabled nullable annotations, name and locationName may be null, while
        /// portBundleType and providerId may not.
        /// </summary>
        Task<TrunkGroup> GetTrunkGroupDefault(string portBundleType, string? name, string providerId, string? locationName);
        
        Task<TrunkGroup> CreateTrunkGroup(TrunkGroup trunkGroup);
        
        /// <summary>
        /// The result is nullable, so a delete can complete without returning a group.
        /// </summary>
        Task<TrunkGroup?> DeleteTrunkGroup(int id);

        Task<TrunkGroupEdit> GetTrunkGroup(int id);
        
        Task<bool> PutTrunkGroupProperty(int id, TrunkGroupProperty trunkGroupProperty);

        Task<TrunkGroupEdit> UpdateTrunkGroup(TrunkGroupEdit trunkGroupEdit);

        /// <summary>
        /// The id is nullable, so the uniqueness check can run before a group has an id.
        /// </summary>
        Task<bool> IsTrunkGroupNameUnique(string name, int? id);
        Task<RoutedNumberValidationResult> ValidateRoutingEntry(TrunkGroupRouting routingEntry);
    }
}
