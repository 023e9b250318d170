/*
 * Fetches every feature profile configured for the tenant with one parameterless GET. The injected
 * factory provides a client typed to an array of the feature-profile model, so the response is
 * read as a JSON array. The optional exception handler is forwarded unchanged to the request.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    using Newtonsoft.Json;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using IpPbx.UC.ManagementAPI.Client.RequestsBase;
    using System.Net.Http;
    using System.Threading.Tasks;

    /// <summary>
    /// GET: Returns all configured feature profiles.
    /// </summary>
    public class TenantFeatureProfile
    {
        private IClientFactory clientFactory;

        public TenantFeatureProfile(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TenantFeatureProfile[]>> TenantFeatureProfile_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<EmptyParametersRequest, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TenantFeatureProfile[]>().GetAsync("/ippbx/api/v1.0/tenant/featureprofiles", new EmptyParametersRequest(), exceptionHandler);
        }
    }
}
