/*
 * Fetches license usage for the tenant as an array of UsageInfo. It issues a single GET with an
 * empty parameters object through a client that the injected factory types for this call, and
 * returns the wrapped response.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client
{
    namespace Requests.tenant
    {
        public class LicenseUsage
        {
            IClientFactory factory;
            public LicenseUsage(IClientFactory clientFactory)
            {
                factory = clientFactory;
            }
            public async Task<RequestResponse<UsageInfo[]>> LicenseUsage_GetAsync(IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<EmptyParametersRequest, UsageInfo[]>().GetAsync("/ippbx/api/v1.0/tenant/license/usage", new EmptyParametersRequest(), exceptionHandler);
            }
        }
    }
}
