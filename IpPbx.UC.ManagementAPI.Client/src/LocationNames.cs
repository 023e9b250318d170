/*
 * Loads the tenant's location names as a List<EntityName> with one GET that has no parameters. The
 * factory held since construction supplies the typed client, and the optional exception handler is
 * forwarded to it unchanged.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client
{
    namespace Requests.tenant
    {
        public class LocationNames
        {
            IClientFactory factory;
            public LocationNames(IClientFactory clientFactory)
            {
                factory = clientFactory;
            }
            public async Task<RequestResponse<List<EntityName>>> LocationNames_GetAsync(IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<EmptyParametersRequest, List<EntityName>>().GetAsync("/ippbx/api/v1.0/tenant/locationnames", new EmptyParametersRequest(), exceptionHandler);
            }
        }
    }
}
