/*
 * Reads, saves and deletes identity provider configurations, each keyed by a
 * FederationEndpointType, and lists the endpoint types available. Each method creates its own
 * IdentityProviderRequest from the inherited clientFactory. GetConfigurationAsync merges the
 * configurations for two fixed types into one list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.@global;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class IdentityProviderConfigurationService : BaseService, IIdentityProviderConfigurationService
{
    public IdentityProviderConfigurationService(IClientFactory clientFactory) : base(clientFactory)
    {
    }

    /// <summary>
    /// Queries the Ibc type and then the Entra type in sequence, not concurrently, so a failure in
    /// the first call means the second is never made. A null Value is skipped, so the list holds
    /// zero, one or two entries, with Ibc first.
    /// </summary>
    public async Task<IEnumerable<IdentityProviderConfiguration>> GetConfigurationAsync()
    {
        var requestAuth0 = new IdentityProviderRequest(clientFactory);
        var requestParametersAuth0 = new IdentityProviderRequest.IdentityProviderGetParameters()
        {
            FederationType = FederationEndpointType.Ibc,
        };
        var resultAuth0 = await requestAuth0.IdentityProvider_GetAsync(requestParametersAuth0);

        var request = new IdentityProviderRequest(clientFactory);
        var requestParameters = new IdentityProviderRequest.IdentityProviderGetParameters()
        {
            FederationType = FederationEndpointType.Entra,
        };
        var result = await request.IdentityProvider_GetAsync(requestParameters);
        var configurations = new List<IdentityProviderConfiguration>();
        if (resultAuth0.Value != null)
        {
            configurations.Add(resultAuth0.Value);
        }

        if (result.Value != null)
        {
            configurations.Add(result.Value);
        }

        return configurations;
    }

    /// <summary>
    /// The Value can be null, as GetConfigurationAsync shows, so callers must allow for a null
    /// result.
    /// </summary>
    public async Task<IdentityProviderConfiguration> GetConfigurationByTypeAsync(FederationEndpointType endpointType)
    {
        var request = new IdentityProviderRequest(clientFactory);
        var requestParameters = new IdentityProviderRequest.IdentityProviderGetParameters()
        {
            FederationType = endpointType,
        };
        var result = await request.IdentityProvider_GetAsync(requestParameters);
        return result.Value;
    }

    public async Task<List<FederationEndpointListType>> GetFederationEndpointTypes()
    {
        var request = new IdentityProviderRequest(clientFactory);
        var result = await request.IdentityProviderTypes_GetAsync();
        return result.Value;
    }

    /// <summary>
    /// Deletes by endpoint type alone; there is no separate configuration id.
    /// </summary>
    public async Task DeleteConfigurationAsync(FederationEndpointType endpointType)
    {
        var request = new IdentityProviderRequest(clientFactory);
        var requestParameters = new IdentityProviderRequest.IdentityProviderDeleteParameters
        {
            FederationType = endpointType,
        };
        await request.IdentityProvider_DeleteAsync(requestParameters);
    }

    /// <summary>
    /// The whole configuration goes in one PUT, and the configuration in the response is returned.
    /// </summary>
    public async Task<IdentityProviderConfiguration> SaveConfigurationAsync(IdentityProviderConfiguration configuration)
    {
        var request = new IdentityProviderRequest(clientFactory);
        var requestParameters = new IdentityProviderRequest.IdentityProviderPutParameters
        {
            IdentityProviderConfiguration = configuration,
        };
        var result = await request.IdentityProvider_PutAsync(requestParameters);
        return result.Value;
    }
}
