using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Provider profiles are filtered by the given port bundle type string.
    /// </summary>
    public interface IProviderProfileService
    {
        /// <summary>
        /// Retrieves a list of all available provider profiles.
        /// </summary>
        /// <param name="portBundleType"></param>
        /// <returns>A list of all the available provider profiles.</returns>
        Task<IEnumerable<ProviderProfiles>> GetProviderProfilesAsync(string portBundleType);
    }
}
