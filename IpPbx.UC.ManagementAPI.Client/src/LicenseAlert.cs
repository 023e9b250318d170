/*
 * Retrieves the tenant's current license alerts as an array of LicenseAlertInfo with one GET that
 * has no parameters. It sends an empty parameters object through a client that the constructor's
 * factory types for this call.
 */
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Info;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client
{
    namespace Requests.tenant
    {
        public class LicenseAlert
        {
            IClientFactory factory;
            public LicenseAlert(IClientFactory clientFactory)
            {
                factory = clientFactory;
            }
            public async Task<RequestResponse<LicenseAlertInfo[]>> LicenseAlert_GetAsync(IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<EmptyParametersRequest, LicenseAlertInfo[]>().GetAsync("/ippbx/api/v1.0/tenant/license/alerts", new EmptyParametersRequest(), exceptionHandler);
            }
        }
    }
}
