/*
 * Fetches the identity provider authentication certificate for one federation endpoint type
 * through a single remote call and returns the file response.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.@global;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class IdentityProviderAuthCertService : BaseService, IIdentityProviderAuthCertService
{
    public IdentityProviderAuthCertService(IClientFactory clientFactory) : base(clientFactory)
    {
    }

    public async Task<FileResponse> GetAuthCertAsync(FederationEndpointType endpointType)
    {
        var request = new IdentityProviderAuthCert(clientFactory);
        // The endpoint type is sent as FederationType, so each type gets its own certificate file.
        var requestParameters = new IdentityProviderAuthCert.IdentityProviderAuthCertGetParameters
        {
            FederationType = endpointType,
        };
        var response = await request.IdentityProvider_GetCertAsync(requestParameters);
        return response.Value;
    }
}
