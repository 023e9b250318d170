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
    public class ServiceHealth
    {
        /// <summary>
        /// Get and put share one URI and differ only by HTTP verb.
        /// </summary>
        private IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory;

        public ServiceHealth(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        /// <summary>
        /// This operation is used to retrieve a service health information for current tenant domain
        ///  </summary>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<ServiceHealthInformation>> ServiceHealth_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // No parameters are sent; the data is scoped to the tenant of the current client.
            return await clientFactory.Get<EmptyParametersRequest, ServiceHealthInformation>().GetAsync("/ippbx/api/v1.0/tenant/servicehealth", new EmptyParametersRequest(), exceptionHandler);
        }

        /// <summary>
        /// This operation is used to update service health information for current tenant domain
        ///  </summary>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<object>> ServiceHealth_PutAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // The put sends no body or query values at all, so it only triggers an update on the
            // server side instead of carrying new data.
            return await clientFactory.Get<EmptyParametersRequest, object>().PutAsync("/ippbx/api/v1.0/tenant/servicehealth", new EmptyParametersRequest(), exceptionHandler);
        }
    }

}
