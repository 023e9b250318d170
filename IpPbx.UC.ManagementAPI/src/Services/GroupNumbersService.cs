/*
 * Manages the phone numbers of one group within a tenant through the management API client. It
 * handles two kinds of number: mapped numbers, which are listed, created, updated and deleted by
 * an integer internal number id, and alternative numbers, which are listed, added and removed by
 * their internal number string. Every method builds a fresh request object from the inherited
 * client factory and fills in the inherited tenant id. The caller's principal id is sent as the
 * group id. Each call awaits one request and returns the response value or nothing; no state is
 * kept between calls, and no errors are caught here.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.Requests.tenants;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services
{
    public class GroupNumbersService : BaseService, IPrincipalNumbersService
    {
        public GroupNumbersService(int tenantId, IClientFactory clientFactory)
            : base(tenantId, clientFactory)
        {
        }

        public async Task<IEnumerable<NumberMapping>> GetNumbersAsync(int principalId)
        {
            var r = await new GroupNumber(clientFactory).GroupNumber_GetAsync(
                new GroupNumber.GroupNumber_Get_Parameters
                {
                    tenantId = tenantId,
                    groupId = principalId
                });

            return r.Value;
        }

        /// <summary>
        /// Only the integer carried by the post response is returned; everything else in the
        /// response is dropped.
        /// </summary>
        public async Task<int> CreateNumberAsync(int principalId, NumberMapping numberMapping)
        {
            var r = await new GroupNumber(clientFactory).GroupNumber_PostAsync(
            new GroupNumber.GroupNumber_Post_Parameters
            {
                tenantId = tenantId,
                groupId = principalId,
                numberMapping = numberMapping
            });

            return r.Value;
        }

        /// <summary>
        /// The target number is read from numberMapping.InternalNumberId, so the mapping must
        /// already carry the id of an existing number, and the same object is sent as the body. A
        /// null mapping throws NullReferenceException before any request is made.
        /// </summary>
        public async Task UpdateNumberAsync(int principalId, NumberMapping numberMapping)
        {
            await new GroupNumber(clientFactory).UserNumber_Put_ByInternalNumberIdAsync(
                new GroupNumber.UserNumber_Put_ByInternalNumberId_Parameters
                {
                    tenantId = tenantId,
                    groupId = principalId,
                    internalNumberId = numberMapping.InternalNumberId,
                    numberMapping = numberMapping
                });
        }

        public async Task DeleteNumberAsync(int principalId, int internalNumberId)
        {
            await new GroupNumber(clientFactory).GroupNumber_DeleteAsync(
                new GroupNumber.GroupNumber_Delete_Parameters
                {
                    tenantId = tenantId,
                    groupId = principalId,
                    internalNumberId = internalNumberId
                });
        }

        /// <summary>
        /// Alternative numbers are addressed by their internal number string, unlike number
        /// mappings, which use the integer internal number id.
        /// </summary>
        public async Task<IEnumerable<AlternativeNumber>> GetAlternativeNumbersAsync(int principalId)
        {
            var r = await new GroupAlternativeNumber(clientFactory).GroupAlternativeNumber_GetAsync(
                new GroupAlternativeNumber.GroupAlternativeNumber_Get_Parameters
                {
                    tenantId = tenantId,
                    groupId = principalId
                });

            return r.Value;
        }

        public async Task AddAlternativeNumberAsync(int principalId, string internalNumber)
        {
            await new GroupAlternativeNumber(clientFactory).GroupAlternativeNumber_PostAsync(
                new GroupAlternativeNumber.GroupAlternativeNumber_Post_Parameters
                {
                    tenantId = tenantId,
                    groupId = principalId,                    
                    internalNumber = internalNumber
                });
        }

        /// <summary>
        /// Removes the alternative number matching the given internal number string for this group;
        /// no value comes back to the caller.
        /// </summary>
        public async Task DeleteAlernativeNumberAsync(int principalId, string internalNumber)
        {
            await new GroupAlternativeNumber(clientFactory).GroupAlternativeNumber_DeleteAsync(
                new GroupAlternativeNumber.GroupAlternativeNumber_Delete_Parameters
                {
                    tenantId = tenantId,
                    groupId = principalId,                    
                    internalNumber = internalNumber
                });
        }
    }
}
