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
    public class RestrictedInternalNumberUsages
    {
        /// <summary>
        /// The factory is the only dependency; the class adds just the endpoint URI.
        /// </summary>
        private IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory;

        public RestrictedInternalNumberUsages(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        /// <summary>
        /// This operation is to retrieve the restricted internal number usages
        /// </summary>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<System.Collections.Generic.List<RestrictedInternalNumberUsageModel>>> RestrictedInternalNumberUsages_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // The result is a concrete List, so the caller can index and count it directly; no
            // paging or filters are sent.
            return await clientFactory.Get<EmptyParametersRequest, System.Collections.Generic.List<RestrictedInternalNumberUsageModel>>().GetAsync("/ippbx/api/v1.0/tenant/internalnumber/restrictedusage", new EmptyParametersRequest(), exceptionHandler);
        }
    }

}
