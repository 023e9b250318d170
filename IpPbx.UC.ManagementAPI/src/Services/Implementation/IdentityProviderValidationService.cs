/*
 * Wraps the global identity-provider validation endpoint in two calls. Each call builds its own
 * request object from the shared client factory, awaits it and returns the result's Value. One
 * call reads the current validation outcome, and the other posts a configuration and returns the
 * outcome for it.
 */
using System;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

using IdentityProviderValidationRequest = IpPbx.UC.ManagementAPI.Client.Requests.@global.IdentityProviderConfigurationValidation;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class IdentityProviderValidationService : BaseService, IIdentityProviderValidationService
    {
        public IdentityProviderValidationService(IClientFactory clientFactory) : base(clientFactory)
        { }

        public async Task<IdentityProviderValidation> GetIdentityProviderValidation()
        {
            var request = new IdentityProviderValidationRequest(clientFactory);

            return (await request.IdentityProviderValidation_GetAsync()).Value;
        }

        public async Task<IdentityProviderValidation> PostIdentityProviderValidation(IdentityProviderConfiguration configuration)
        {
            var request = new IdentityProviderValidationRequest(clientFactory);
            // The configuration is passed unchanged as the post body's only field and is not
            // checked here.
            var parameters = new IdentityProviderValidationRequest.IdentityProviderValidationPostParameters() { IdentityProviderConfiguration = configuration };

            return (await request.IdentityProviderValidation_PostAsync(parameters)).Value;
        }
    }
}
