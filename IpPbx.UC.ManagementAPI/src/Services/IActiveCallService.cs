/*
 * Lists active calls and disconnects one by its integer id, both as awaitable tasks.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IActiveCallService
    {
        Task<IEnumerable<ActiveCallInfo>> GetList();

        Task DisconnectActiveCall(int id);
    }
}
