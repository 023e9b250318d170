/*
 * Obtains an AuthenticationResult for a target tenant by sending its id through a newly built
 * clientV4.TenantToken and returning the response Value. clientV4 is an alias for the same tenant
 * requests namespace that the other services here use.
 */
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

using System.Threading.Tasks;

using clientV4 = IpPbx.UC.ManagementAPI.Client.Requests.tenant;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    /// <summary>
    /// Service for getting Jwt Token
    /// </summary>
    public class TenantTokenService : BaseService, ITenantTokenService
    {
        /// <summary>
        /// Public constructor for the TenantTokenService
        /// </summary>
        /// <param name="clientFactory">Injected client factory service</param>
        public TenantTokenService(IClientFactory clientFactory) : base(clientFactory)
        {
        }

        /// <inheritdoc/>
        public async Task<AuthenticationResult> GetTenantToken(int targetTenantId)
        {
            // The target tenant id is forwarded as given, and no range check happens in this
            // method.
            var getParameters = new clientV4.TenantToken.TenantTokenGetParameters
            {
                TargetTenantId = targetTenantId
            };

            var response = await new clientV4.TenantToken(clientFactory).TenantToken_GetAsync(getParameters).ConfigureAwait(false);

            return response.Value;
        }
    }
}
