/*
 * Fetches the data for a tenant's home screen in one GET. The call method asks the injected client
 * factory for a requester typed by the parameter class and the home screen info model. It then
 * passes the requester the URL template and the parameter object, which supplies only the tenant
 * id as a path value and no header, query or body values.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class TenantHome
    {
        private readonly IClientFactory clientFactory;
    
        public TenantHome(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
    
        /// <summary>
        /// exceptionHandler is optional and is forwarded as given, null included.
        /// </summary>
        public async Task<RequestResponse<TenantHomeScreenInfo>> TenantHome_GetAsync(TenantHome_Get_Parameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
        {
            // Number of parameters: 2
    
            const string url = "/ippbx/api/v1.0/tenants/{tenantId}/home";
            var m = clientFactory.Get<TenantHome_Get_Parameters, TenantHomeScreenInfo>();
            return await m.GetAsync(url, callParams, exceptionHandler);
        }
    
    #region Request Parameter Objects

        public class TenantHome_Get_Parameters : RequestParametersBase
        {
            /// <summary>
            /// Authorization is stored here, but none of the builders below include it.
            /// </summary>
            public string? Authorization { get; set; }
    
            public int tenantId { get; set; }

    
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                // Number of HeaderParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            /// <summary>
            /// tenantId is a plain int, so 0 is sent when the caller never sets it.
            /// </summary>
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

    #endregion
    }
}
