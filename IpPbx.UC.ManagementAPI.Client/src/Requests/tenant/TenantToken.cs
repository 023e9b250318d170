/*
 * Requests an authentication result for a chosen tenant. TenantTokenGetParameters carries the
 * target tenant id into the path. TenantToken_GetAsync then performs the GET through a
 * factory-built client typed to return an AuthenticationResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class TenantToken
    {
        public class TenantTokenGetParameters : RequestParametersBase
        {
            public int TargetTenantId{get; set; }
            /// <summary>
            /// The property is named TargetTenantId but is emitted under the key "tenantId", which
            /// is the name the {tenantId} segment of the operation path uses.
            /// </summary>
            protected override KeyValuePair<string,string>[] BuiltInPathParameters() => new[]
            {
              new KeyValuePair<string,string>("tenantId",Serialize(TargetTenantId))
            };
        }
        
        private IClientFactory clientFactory;

        public TenantToken(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<AuthenticationResult>> TenantToken_GetAsync(TenantTokenGetParameters callParams,
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/tenanttoken/{tenantId}";
            
            return await clientFactory.Get<TenantTokenGetParameters,AuthenticationResult>().GetAsync(operationPath, callParams, exceptionHandler);
        }
    }
}
