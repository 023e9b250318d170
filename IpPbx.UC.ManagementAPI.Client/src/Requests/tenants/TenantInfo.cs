/*
 * Looks up tenant information by user name rather than by tenant id. The GET sends the user name
 * as a path value and a boolean flag as a query value. The requester comes from the injected
 * client factory, typed by the parameter class and the service provider domain's tenant info
 * model.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class TenantInfo
    {
        private readonly IClientFactory clientFactory;
    
        public TenantInfo(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
    
        /// <summary>
        /// The model is namespace-qualified because inside this class the bare name TenantInfo
        /// means the class itself.
        /// </summary>
        public async Task<RequestResponse<Models.ServiceProviderDomain.TenantInfo>> TenantInfo_GetAsync(TenantInfo_Get_Parameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
        {
            // Number of parameters: 3
    
            const string url = "/ippbx/api/v1.0/tenants/tenantinfo/{username}";
            var m = clientFactory.Get<TenantInfo_Get_Parameters, Models.ServiceProviderDomain.TenantInfo>();
            return await m.GetAsync(url, callParams, exceptionHandler);
        }
    
    #region Request Parameter Objects

        public class TenantInfo_Get_Parameters : RequestParametersBase
        {
            public string? Authorization { get; set; }
    
            public string? username { get; set; }
            /// <summary>
            /// A non-nullable bool, so its query pair is always built; when unset it is false.
            /// </summary>
            public bool isVelvodexOnUser { get; set; }

    
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                // Number of HeaderParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            /// <summary>
            /// username is nullable and not checked here, so a null name still yields the pair.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                // Number of PathParameters: 1
                return new[]
                {
                    new KeyValuePair<string, string>("username", Serialize(username)) 
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                // Number of QueryParameters: 1
                return new[]
                {
                    new KeyValuePair<string, string>("isVelvodexOnUser", Serialize(isVelvodexOnUser)) 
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
