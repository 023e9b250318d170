using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Service class to interact with a tenant's identity provider profiles.
    /// </summary>
    public interface IIdentityProviderConfigurationService
    {
        /// <summary>
        /// Gets all identity provider configurations.
        /// </summary>
        /// <returns>A collection a tenant's identity provider configurations asynchronously.</returns>
        Task<IEnumerable<IdentityProviderConfiguration>> GetConfigurationAsync();

        /// <summary>
        /// Gets a specific identity provider configuration profile.
        /// </summary>
        /// <param name="endpointType">The tenant's federation endpoint type.</param>
        /// <returns>A collection a tenant's identity provider configuration asynchronously.</returns>
        Task<IdentityProviderConfiguration> GetConfigurationByTypeAsync(FederationEndpointType endpointType);

        /// <summary>
        /// Gets a list of the available federation endpoint types.
        /// </summary>
        /// <returns>A collection a tenant's federation endpoint types.</returns>
        Task<List<FederationEndpointListType>> GetFederationEndpointTypes();

        /// <summary>
        /// Deletes a tenant's identity provider profile.
        /// </summary>
        /// <param name="endpointType">The tenant's federation endpoint type.</param>
        Task DeleteConfigurationAsync(FederationEndpointType endpointType);

        /// <summary>
        /// Saves a tenant's identity provider profile.
        /// </summary>
        /// <param name="configuration">The object containing the tenant's identity provider profile.</param>
        Task<IdentityProviderConfiguration> SaveConfigurationAsync(IdentityProviderConfiguration configuration);
    }
}
