/*
 * Requests default values for a trunk. TrunkDefaultsGetParameters carries a type and a provider
 * profile id as query values. TrunkDefaults_GetAsync sends them with a GET to a fixed path and is
 * typed to return a Trunk.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class TrunkDefaults
    {
        public class TrunkDefaultsGetParameters : RequestParametersBase
        {
            public string Type{get; set; }
            
            public string ProviderProfileId{get; set; }
            /// <summary>
            /// Both keys are listed every time, even when a string is null; how null is written is
            /// left to Serialize in the base class. ProviderProfileId is a string, unlike the
            /// integer ids used elsewhere in these requests.
            /// </summary>
            protected override KeyValuePair<string,string>[] BuiltInQueryParameters() => new[]
            {
              new KeyValuePair<string,string>("type",Serialize(Type)),
              new KeyValuePair<string,string>("providerProfileId",Serialize(ProviderProfileId))
            };
        }
        
        private IClientFactory clientFactory;

        public TrunkDefaults(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<Trunk>> TrunkDefaults_GetAsync(TrunkDefaultsGetParameters callParams,
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/trunkdefaultvalues";
            
            return await clientFactory.Get<TrunkDefaultsGetParameters,Trunk>().GetAsync(operationPath, callParams, exceptionHandler);
        }
    }
}
