/*
 * Asks the tenant API to reset the hardphone provisioning URLs with one GET that has no
 * parameters. The factory passed to the constructor supplies a client typed for this call. The
 * untyped object response comes back inside the response wrapper, unchanged.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client
{
    namespace Requests.tenant
    {
        public class HardphoneProvisioningReset
        {
            IClientFactory factory;
            public HardphoneProvisioningReset(IClientFactory clientFactory)
            {
                factory = clientFactory;
            }
            public async Task<RequestResponse<object>> HardphoneProvisioningReset_GetAsync(IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<EmptyParametersRequest, object>().GetAsync("/ippbx/api/v1.0/tenant/hardphones/resetprovisioningurls", new EmptyParametersRequest(), exceptionHandler);
            }
        }
    }
}
