using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// CommPilot Management API Description, version v1.0
    /// 
    ///   </summary>
    public class ResetDcfLocalWebAccessPassword
    {
        /// <summary>
        /// The factory is the only dependency; the class adds just the endpoint URI.
        /// </summary>
        private IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory;

        public ResetDcfLocalWebAccessPassword(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        /// <summary>
        /// Sets a new Local Web Access Password for all DCF HardPhones (both the Local Web Access Username and the Local Web Access Password will refer to the newly created values).
        ///  
        ///  Note: This operation might impact the access to the Device Management for devices to which the new local access password is being sent.
        ///  </summary>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<object>> ResetDcfLocalWebAccessPassword_PostAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // This POST carries no body parameters at all, and it changes the access password on
            // every DCF hard phone of the tenant in one call.
            return await clientFactory.Get<EmptyParametersRequest, object>().PostAsync("/ippbx/api/v1.0/tenant/resetdcfaccesspassword", new EmptyParametersRequest(), exceptionHandler);
        }
    }

}
