/*
 * Declares trunk management: listing trunks as ShortTrunkInfo, reading one as Trunk, and building
 * a default trunk for a trunk group id. It also covers creating and updating from TrunkWrite,
 * deleting, and checks for name uniqueness and address validation.
 */
#nullable enable

using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface ITrunksService
    {
        Task<IEnumerable<ShortTrunkInfo>> GetAllTrunks();

        /// <summary>The tenant's trunk groups (as ITrunkGroupsService gives them), for the trunks page's second grid.</summary>
        Task<IEnumerable<TrunkGroupInfo>> GetAllTrunkGroups();
        
        Task<Trunk> GetTrunk(int id);
        
        Task<Trunk> GetTrunkDefault(int trunkGroupId);
        
        Task<object> DeleteTrunk(int id);
        
        Task<Trunk> CreateTrunk(TrunkWrite trunk);

        /// <summary>
        /// Update takes the trunk id separately from the TrunkWrite body and, like DeleteTrunk,
        /// returns an untyped object.
        /// </summary>
        Task<object> UpdateTrunk(TrunkWrite trunk, int trunkId);

        /// <summary>
        /// The id is nullable, so the check can run before a trunk exists.
        /// </summary>
        Task<bool> IsTrunkNameUnique(string name, int? id);
        
        Task<AddressValidationResult> TenantTrunkAddressValidation(string address);
    }
}
