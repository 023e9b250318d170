using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Service class to manage the federation authentication certificate for an identity provider profile.
    /// </summary>
    public interface IIdentityProviderAuthCertService
    {
        /// <summary>
        /// Gets the federation authentication certificate for an identity provider profile.
        /// </summary>
        /// <param name="endpointType">The tenant's federation endpoint type.</param>
        /// <returns>The federation authentication certificate for an identity provider profile.</returns>
        Task<FileResponse> GetAuthCertAsync(FederationEndpointType endpointType);
    }
}
