/*
 * Declares per-principal number management, where every member takes a principal id. Number
 * mappings are listed, created, updated, and deleted by internal number id. Alternative numbers
 * are listed, added, and removed by internal number string.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IPrincipalNumbersService
    {
        Task<IEnumerable<NumberMapping>> GetNumbersAsync(int principalId);
        Task<int> CreateNumberAsync(int principalId, NumberMapping numberMapping);
        Task UpdateNumberAsync(int principalId, NumberMapping numberMapping);
        Task DeleteNumberAsync(int principalId, int internalNumberId);
        Task<IEnumerable<AlternativeNumber>> GetAlternativeNumbersAsync(int principalId);
        Task AddAlternativeNumberAsync(int principalId, string internalNumber);
        Task DeleteAlernativeNumberAsync(int principalId, string internalNumber);
    }
}
