/*
 * Lists provider profiles for a given port bundle type through the REST client. Unlike the other
 * services here, it does not derive from BaseService and keeps its own client factory field, set
 * once in the constructor.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class ProviderProfileService : IProviderProfileService
{
    private readonly IClientFactory clientFactory;

    public ProviderProfileService(IClientFactory clientFactory)
    {
        this.clientFactory = clientFactory;
    }
    public async Task<IEnumerable<ProviderProfiles>> GetProviderProfilesAsync(string portBundleType)
    {
        var providerProfilesCollection = await new ProviderProfile(clientFactory).ProviderProfiles_GetAsync(new ProviderProfile.ProviderProfilesGetParameters {

                PortBundleType = portBundleType });

        // ToList copies Results into a new list before returning.
        return providerProfilesCollection.Value.Results.ToList();
    }
}
