/*
 * Retrieves switch info for the tenants of one reseller. The nested parameters class turns
 * ResellerId into a path value. TenantSwitchInfo_GetAsync hands those parameters and the templated
 * path to a GET client from the injected factory, typed to return a sequence of switch tenant
 * models.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class TenantSwitchInfo
    {
        public class TenantSwitchInfoGetParameters : RequestParametersBase
        {
            public int ResellerId{get; set; }
            /// <summary>
            /// The key "resellerId" matches the {resellerId} placeholder in the operation path.
            /// Because ResellerId is a non-nullable int, it is 0 when the caller never sets it.
            /// </summary>
            protected override KeyValuePair<string,string>[] BuiltInPathParameters() => new[]
            {
              new KeyValuePair<string,string>("resellerId",Serialize(ResellerId))
            };
        }
        
        private IClientFactory clientFactory;

        public TenantSwitchInfo(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<IEnumerable<SwitchTenantInfoModel>>> TenantSwitchInfo_GetAsync(TenantSwitchInfoGetParameters callParams,
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/switchinfo/{resellerId}";
            
            return await clientFactory.Get<TenantSwitchInfoGetParameters,IEnumerable<SwitchTenantInfoModel>>().GetAsync(operationPath, callParams, exceptionHandler);
        }
    }
}
