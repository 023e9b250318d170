/*
 * Extends the read-only relationship service with creating a relation, which returns an int, and
 * deleting one by relation id.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IPrincipalRelationshipsService : IReadOnlyUsersRelationshipsService
    {
        Task<int> CreateRelationAsync(SignalRelationParameters model);

        Task DeleteRelationAsync(int relationId);
    }
}
