/*
 * Reads and posts tenant license info on one route. A GET returns a LicenseInfoCollections, while
 * a POST sends nothing and reads the reply as a string. Both calls use an empty parameters object
 * and a client that the factory from the constructor types per call.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client
{
    namespace Requests.tenant
    {
        public class LicenseInfo
        {
            IClientFactory factory;
            public LicenseInfo(IClientFactory clientFactory)
            {
                factory = clientFactory;
            }
            public async Task<RequestResponse<LicenseInfoCollections>> LicenseInfo_GetAsync(IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<EmptyParametersRequest, LicenseInfoCollections>().GetAsync("/ippbx/api/v1.0/tenant/license/info", new EmptyParametersRequest(), exceptionHandler);
            }
            /// <summary>
            /// This POST has no body or query parameters, and only the server decides what the
            /// returned string holds.
            /// </summary>
            public async Task<RequestResponse<string>> LicenseInfo_PostAsync(IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<EmptyParametersRequest, string>().PostAsync("/ippbx/api/v1.0/tenant/license/info", new EmptyParametersRequest(), exceptionHandler);
            }
        }
    }
}
