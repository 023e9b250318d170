using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Service class to query identity provider info.
    /// </summary>
    public interface IIdentityProviderInfoService
    {
        /// <summary>
        /// Gets the identity provider info.
        /// </summary>
        /// <returns>The identity provider info model asynchronously.</returns>
        Task<IdentityProviderInfoModel> GetIdentityProviderInfoAsync();
    }
}
