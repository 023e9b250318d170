/*
 * Returns active device information as one parameterless asynchronous query.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IActiveDeviceService
    {
        Task<IEnumerable<ActiveDeviceInfo>> GetList();
    }
}
