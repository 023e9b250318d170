/*
 * Lists a tenant's active calls and ends a single call by its id. The GET returns an array of call
 * info records. The DELETE targets one call under the same tenant path and returns an untyped
 * object result. Both methods obtain a requester from the injected client factory, typed by their
 * parameter class and result type, and pass it the URL template plus the parameter object whose
 * path pairs carry the placeholder values.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.Models.Extensions.Info;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class TenantActiveCalls
    {
        private readonly IClientFactory clientFactory;
    
        public TenantActiveCalls(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
    
        /// <summary>
        /// Requests the whole list for the tenant in one call, because the parameter object builds
        /// no paging or filter query values.
        /// </summary>
        public async Task<RequestResponse<ActiveCallInfo[]>> TenantActiveCalls_GetAsync(TenantActiveCalls_Get_Parameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
        {
            // Number of parameters: 2
    
            const string url = "/ippbx/api/v1.0/tenants/{tenantId}/activecalls";
            var m = clientFactory.Get<TenantActiveCalls_Get_Parameters, ActiveCallInfo[]>();
            return await m.GetAsync(url, callParams, exceptionHandler);
        }
    
        /// <summary>
        /// The result is typed object, so no specific response model is requested from the
        /// requester.
        /// </summary>
        public async Task<RequestResponse<object>> TenantActiveCalls_DeleteAsync(TenantActiveCalls_Delete_Parameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
        {
            // Number of parameters: 3
    
            const string url = "/ippbx/api/v1.0/tenants/{tenantId}/activecalls/{callId}";
            var m = clientFactory.Get<TenantActiveCalls_Delete_Parameters, object>();
            return await m.DeleteAsync(url, callParams, exceptionHandler);
        }
    
    #region Request Parameter Objects

        /// <summary>
        /// Authorization is settable on the object but is not placed in any of the built header,
        /// path, query or body pairs.
        /// </summary>
        public class TenantActiveCalls_Get_Parameters : RequestParametersBase
        {
            public string? Authorization { get; set; }
    
            public int tenantId { get; set; }

    
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                // Number of HeaderParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                // Number of PathParameters: 1
                return new[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)) 
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                // Number of QueryParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                // Number of BodyParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
        }


        /// <summary>
        /// Identifies the call to end by tenantId and callId. Both are ints that default to 0 when
        /// left unset.
        /// </summary>
        public class TenantActiveCalls_Delete_Parameters : RequestParametersBase
        {
            public string? Authorization { get; set; }
    
            public int tenantId { get; set; }
            public int callId { get; set; }

    
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                // Number of HeaderParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            /// <summary>
            /// Pair order follows the template, tenantId first and then callId. For example, tenant
            /// 3 and call 118 yield pairs keyed tenantId and callId for the two placeholders.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                // Number of PathParameters: 2
                return new[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)) 
                    ,new KeyValuePair<string, string>("callId", Serialize(callId)) 
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                // Number of QueryParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                // Number of BodyParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
        }

    #endregion
    }
}
