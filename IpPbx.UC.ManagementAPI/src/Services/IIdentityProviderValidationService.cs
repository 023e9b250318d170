using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Service class to manage the validation process for GSuite identity provider configurations.
    /// </summary>
    public interface IIdentityProviderValidationService
    {
        /// <summary>
        /// Gets the most recent validation details for a tenant's GSuite IdP profile.
        /// </summary>
        /// <returns>A model containing the validation result for the tenant's GSuite IdP profile.</returns>
        Task<IdentityProviderValidation> GetIdentityProviderValidation();

        /// <summary>
        /// Validates the supplied GSuite identity provider configuration.
        /// </summary>
        /// <param name="configuration">The GSuite identity provider configuration to validate.</param>
        /// <returns>A model containing the validation result for the supplied GSuite IdP configuration.</returns>
        Task<IdentityProviderValidation> PostIdentityProviderValidation(IdentityProviderConfiguration configuration);
    }
}
