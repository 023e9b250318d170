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
    public class ScstConfiguration
    {
        /// <summary>
        /// The factory is the only dependency; the class adds just the endpoint URI.
        /// </summary>
        private IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory;

        public ScstConfiguration(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        /// <summary>
        /// Retrieves the SCST configuration details of this subscriber and platform version. The operation result depends on the customer's platform:
        ///  ,/odl
        ///   For LI ODL platform: This operation will return the SCST configuration only if the option LI_ODLAccess is applied to the customer
        ///  ,/odl
        ///  ,/odl
        ///   For LI ADL platform: This operation will return the SCST configuration only if the option LI_ADLAccess is applied to the customer
        ///  ,/odl
        /// </summary>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<ScstConfigurationInfo>> ScstConfiguration_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // As with the certificate read, the result depends on the server-side access option
            // for the tenant's platform, so absence of data is not a client error.
            return await clientFactory.Get<EmptyParametersRequest, ScstConfigurationInfo>().GetAsync("/ippbx/api/v1.0/tenant/scstConfiguration", new EmptyParametersRequest(), exceptionHandler);
        }
    }

}
