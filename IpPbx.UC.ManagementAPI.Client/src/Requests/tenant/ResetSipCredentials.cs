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
    public class ResetSipCredentials
    {
        /// <summary>
        /// The factory is the only dependency; the class adds just the endpoint URI.
        /// </summary>
        private IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory;

        public ResetSipCredentials(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        /// <summary>
        /// Reset the Default Device Credentials (sip authentication username and password) for all the hardphones associated to users of this domain.
        ///   </summary>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<object>> ResetSIPCredentials_DeleteAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // The reset is sent as a DELETE with no parameters and applies to all hard phones of
            // the domain's users at once, not to a single device.
            return await clientFactory.Get<EmptyParametersRequest, object>().DeleteAsync("/ippbx/api/v1.0/tenant/hardphones/resetdcfcredentials", new EmptyParametersRequest(), exceptionHandler);
        }
    }

}
