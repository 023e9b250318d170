/*
 * Fetches the identity provider info model with a single parameterless request and returns the
 * response Value.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.@global;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class IdentityProviderInfoService : BaseService, IIdentityProviderInfoService
{
    public IdentityProviderInfoService(IClientFactory clientFactory) : base(clientFactory)
    {
    }

    /// <summary>
    /// A new IdentityProviderInfo request is built on every call; nothing is cached between calls.
    /// </summary>
    public async Task<IdentityProviderInfoModel> GetIdentityProviderInfoAsync()
    {
        var request = new IdentityProviderInfo(clientFactory);
        var result = await request.IdentityProvider_GetInfoAsync();
        return result.Value;
    }
}
