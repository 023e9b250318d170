using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Contains methods for calling the 'api/v1.0/tenant/relationpeers' URL
    /// </summary>
    public class RelationPeer
    {

        /// <summary>
        /// Used only for the relation peers GET.
        /// </summary>
        private IClientFactory clientFactory;
    
        /// <summary>
        /// Creates an instance of RelationPeer
        /// </summary>
        public RelationPeer(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Calls the 'api/v1.0/tenant/relationpeers' URL using the method: GET
        /// </summary>
        public async Task<RequestResponse<DomainListTenantDomainSignalRelationPeer>> GetRelationPeer_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // Takes no inputs; the method name differs in pattern from the class name, and callers
            // depend on it as it stands.
            return await clientFactory.Get<EmptyParametersRequest, DomainListTenantDomainSignalRelationPeer>().GetAsync(@"/ippbx/api/v1.0/tenant/relationpeers", new EmptyParametersRequest(), exceptionHandler);
        }

    }
}
