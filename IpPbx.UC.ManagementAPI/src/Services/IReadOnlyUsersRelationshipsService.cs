/*
 * Declares a read-only lookup that returns the SignalRelationInfo entries for one principal,
 * identified by an integer id.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.UserDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IReadOnlyUsersRelationshipsService
    {
        Task<IEnumerable<SignalRelationInfo>> GetRelationshipsAsync(int principalId);
    }
}
