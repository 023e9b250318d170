/*
 * Reads the tenant's technical contact and reads or replaces its configuration through three
 * asynchronous calls. Each method builds a fresh tenantClient.TechnicalContact from the inherited
 * clientFactory, awaits one request and returns only the Value of the response. No state is kept
 * between calls, so they can be made in any order.
 */
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

using tenantClient = IpPbx.UC.ManagementAPI.Client.Requests.tenant;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    /// <summary>
    /// Service for either technical contact or configuration
    /// </summary>
    public class TechnicalContactService : BaseService, ITechnicalContactService
    {
        /// <summary>
        /// Public constructor for TechnicalContactService
        /// </summary>
        /// <param name="clientFactory">Injected client factory service</param>
        public TechnicalContactService(IClientFactory clientFactory) : base(clientFactory)
        {
        }

        /// <inheritdoc/>
        public async Task<DirectContact> GetTechnicalContact()
        {
            // ConfigureAwait(false) lets the continuation run without resuming on the caller's
            // captured context, and every method here follows the same pattern.
            var response = await new tenantClient.TechnicalContact(clientFactory)
                .TechnicalContact_GetAsync().ConfigureAwait(false);

            return response.Value;
        }

        /// <inheritdoc/>
        public async Task<TechnicalContactConfiguration> GetTechnicalContactConfiguration()
        {
            var response = await new tenantClient.TechnicalContact(clientFactory)
                .TechnicalContactConfiguration_GetAsync().ConfigureAwait(false);

            return response.Value;
        }

        /// <inheritdoc/>
        public async Task<TechnicalContactConfiguration> PutTechnicalContactConfiguration(TechnicalContactConfiguration configuration)
        {
            // The caller's configuration object is wrapped unchanged as the request body, and the
            // configuration returned is whatever the put response carries in Value.
            var putParameters = new tenantClient.TechnicalContact.TechnicalContactConfigurationPutParameters
            {
                Configuration = configuration
            };

            var response = await new tenantClient.TechnicalContact(clientFactory)
                .TechnicalContactConfiguration_PutAsync(putParameters).ConfigureAwait(false);

            return response.Value;
        }
    }
}
