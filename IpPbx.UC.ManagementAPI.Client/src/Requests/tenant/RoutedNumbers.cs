using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// CommPilot Management API Description, version v1.0
    /// 
    ///   </summary>
    public class RoutedNumbers
    {
        /// <summary>
        /// The factory is the only dependency; the class adds just the endpoint URI.
        /// </summary>
        private IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory;

        public RoutedNumbers(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        /// <summary>
        /// This operation is used to retrieve a list of all external entreprise phone numbers scheduled for voice portal on this tenant domain
        ///  </summary>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<System.Collections.Generic.IEnumerable<RoutedNumberModel>>> RoutedNumbers_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // The result is typed as IEnumerable rather than a list, so callers needing a count or
            // repeated passes should materialize it first.
            return await clientFactory.Get<EmptyParametersRequest, System.Collections.Generic.IEnumerable<RoutedNumberModel>>().GetAsync("/ippbx/api/v1.0/tenant/routednumbers", new EmptyParametersRequest(), exceptionHandler);
        }
    }

}
