/*
 * Fetches the tenant's internal numbers as an array of InternalNumberInfo with one GET that has no
 * parameters. The typed client comes from the factory given to the constructor, and the exception
 * handler is passed through untouched.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client
{
    namespace Requests.tenant
    {
        public class InternalNumbers
        {
            IClientFactory factory;
            public InternalNumbers(IClientFactory clientFactory)
            {
                factory = clientFactory;
            }
            public async Task<RequestResponse<InternalNumberInfo[]>> InternalNumbers_GetAsync(IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<EmptyParametersRequest, InternalNumberInfo[]>().GetAsync("/ippbx/api/v1.0/tenant/internalnumbers", new EmptyParametersRequest(), exceptionHandler);
            }
        }
    }
}
