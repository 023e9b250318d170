/*
 * Calls the identity provider validation endpoint on one shared path: GET validates the stored
 * configuration with empty parameters, POST sends a configuration as the JSON body. Both answer an
 * IdentityProviderValidation, and a failure status goes to the given exception handler or, when
 * none is passed, to the factory's.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.global
{
    /// <summary>
    /// Validates the tenant's identity provider configuration: the stored one (GET) or a given one (POST).
    /// </summary>
    public class IdentityProviderConfigurationValidation
    {
        private const string Path = "/ippbx/api/v1.0/tenant/identityproviderconfigurationvalidation";
        private readonly IClientFactory clientFactory;

        public IdentityProviderConfigurationValidation(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<Models.TenantDomain.IdentityProviderValidation>> IdentityProviderValidation_GetAsync(IRestApiExceptionHandler exceptionHandler = default)
        {
            return await clientFactory.Get<EmptyParametersRequest, Models.TenantDomain.IdentityProviderValidation>().GetAsync(Path, new EmptyParametersRequest(), exceptionHandler);
        }

        public async Task<RequestResponse<Models.TenantDomain.IdentityProviderValidation>> IdentityProviderValidation_PostAsync(IdentityProviderValidationPostParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {
            // ClientWrapper sends only the value of the first body parameter as the request body,
            // so if this parameter comes first the body is the configuration's JSON itself, not an
            // object keyed by federationEndpointConfiguration.
            return await clientFactory.Get<IdentityProviderValidationPostParameters, Models.TenantDomain.IdentityProviderValidation>().PostAsync(Path, callParams, exceptionHandler);
        }

        /// <summary>
        /// Carries no path or query values, only the one body parameter built below.
        /// </summary>
        public class IdentityProviderValidationPostParameters : RequestParametersBase
        {
            public Models.TenantDomain.IdentityProviderConfiguration IdentityProviderConfiguration { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new[] { new KeyValuePair<string, string>("federationEndpointConfiguration", JsonSerialize(IdentityProviderConfiguration)) };
            }
        }
    }
}
