using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Fetches the tenant's calling rights profiles as one domain list.
    /// </summary>
    public interface ICallingRightsService
    {
        Task<DomainListTenantDomainCallingRightsProfile> GetCallingRights();
    }
}
