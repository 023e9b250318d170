/*
 * Calls the tenant active-calls endpoint, both to list current calls and to delete one call by id.
 * Each method gets a typed client from the injected factory. It passes that client a relative
 * path, a parameters object and the optional exception handler, then awaits the response wrapper.
 */
using IpPbx.UC.ManagementAPI.Client.Models.Extensions.Info;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{   
    public class TenantActiveCalls
    {
        IClientFactory m_ApiClients;

        public TenantActiveCalls(IClientFactory clientFactory)
        {
            m_ApiClients = clientFactory;
        }        
        public async Task<RequestResponse<ActiveCallInfo[]>> TenantActiveCalls_GetAsync(
                IRestApiExceptionHandler exceptionHandler = null)
        {
            // The list query takes no inputs, so it sends an EmptyParametersRequest.
            var client = m_ApiClients.Get<EmptyParametersRequest, ActiveCallInfo[]>();
            return await client.GetAsync(
                $"/ippbx/api/v1.0/tenant/activecalls",
                new EmptyParametersRequest(),
                exceptionHandler
            );
        }

        public async Task<RequestResponse<object>> TenantActiveCalls_DeleteAsync(TenantActiveCallsDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var client = m_ApiClients.Get<TenantActiveCallsDeleteParameters, object>();
            return await client.DeleteAsync(
                $"/ippbx/api/v1.0/tenant/activecalls/{{callId}}",
                callParams,
                exceptionHandler
            );
        }
        public class TenantActiveCallsDeleteParameters : RequestParametersBase
        {
            public int CallId { get; set; }
            /// <summary>
            /// Pairs the name callId with CallId passed through the base Serialize helper. For
            /// example, a CallId of 42 gives the pair ("callId", Serialize(42)).
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[] {
                new KeyValuePair<string, string>("callId",Serialize( CallId )),
            };
        }
    }
}
