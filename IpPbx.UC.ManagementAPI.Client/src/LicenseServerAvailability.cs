/*
 * Asks the license server availability route for a bool with one GET that has no parameters. The
 * client comes from the factory passed to the constructor, and any exception handler given is
 * forwarded.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client
{
    namespace Requests.tenant
    {
        public class LicenseServerAvailability
        {
            IClientFactory factory;
            public LicenseServerAvailability(IClientFactory clientFactory)
            {
                factory = clientFactory;
            }
            public async Task<RequestResponse<bool>> LicenseServerAvailability_GetAsync(IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<EmptyParametersRequest, bool>().GetAsync("/ippbx/api/v1.0/tenant/license/serveravailability", new EmptyParametersRequest(), exceptionHandler);
            }
        }
    }
}
