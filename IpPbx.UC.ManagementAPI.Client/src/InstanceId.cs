/*
 * Reads the tenant's instance id with one GET that has no parameters. It uses a string-typed
 * client from the injected factory and returns the wrapped response unchanged.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client
{
    namespace Requests.tenant
    {
        public class InstanceId
        {
            IClientFactory factory;
            public InstanceId(IClientFactory clientFactory)
            {
                factory = clientFactory;
            }
            public async Task<RequestResponse<string>> InstanceId_GetAsync(IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<EmptyParametersRequest, string>().GetAsync("/ippbx/api/v1.0/tenant/instanceid", new EmptyParametersRequest(), exceptionHandler);
            }
        }
    }
}
