/*
 * Sends a GET to the tenant's hardphones/resetprovisioningurls route and returns the response
 * typed as object. The outer class holds an IClientFactory and builds the call. The nested
 * parameters class supplies tenantId as its only path value and returns empty header, query and
 * body sets. Callers create the parameters, set tenantId, and pass them with an optional exception
 * handler to HardphoneProvisioningReset_GetAsync.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class HardphoneProvisioningReset
    {
        private readonly IClientFactory clientFactory;

        public HardphoneProvisioningReset(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// The route text carries a {tenantId} placeholder whose name matches the key produced by
        /// BuildInPathParameters. The factory is asked for a client typed on this parameters class
        /// and an object result, and the awaited response is returned unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<object>> HardphoneProvisioningReset_GetAsync(HardphoneProvisioningReset_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string actionPath = "/ippbx/api/v1.0/tenants/{tenantId}/hardphones/resetprovisioningurls";
            return await clientFactory.Get<HardphoneProvisioningReset_Get_Parameters, object>().GetAsync(actionPath, callParams, exceptionHandler);
        }

        public class HardphoneProvisioningReset_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                };
            }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
                };
            }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                };
            }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                };
            }
        }
    }
}
