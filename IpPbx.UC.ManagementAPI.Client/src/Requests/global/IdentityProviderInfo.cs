/*
 * Fetches the tenant's identity provider login information with a single GET that has no
 * parameters; the JSON answer becomes an IdentityProviderInfoModel, and an empty answer leaves the
 * response value unset.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.global
{
    /// <summary>
    /// Reads what the tenant's identity provider offers for login.
    /// </summary>
    public class IdentityProviderInfo
    {
        private readonly IClientFactory clientFactory;

        public IdentityProviderInfo(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<Models.TenantDomain.IdentityProviderInfoModel>> IdentityProvider_GetInfoAsync(IRestApiExceptionHandler exceptionHandler = default)
        {
            // Without an exception handler argument, failures go to the factory's handler.
            return await clientFactory.Get<EmptyParametersRequest, Models.TenantDomain.IdentityProviderInfoModel>().GetAsync("/ippbx/api/v1.0/tenant/identityproviderinfo", new EmptyParametersRequest(), exceptionHandler);
        }
    }
}
