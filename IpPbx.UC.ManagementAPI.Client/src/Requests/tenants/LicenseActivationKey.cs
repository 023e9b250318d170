/*
 * Gets a tenant's license activation key as a string by GET on
 * tenants/{tenantId}/license/activationkey. The nested parameters give tenantId, a string here, as
 * the path pair and an optional createNew flag as the only query pair.
 * LicenseActivationKey_GetAsync forwards them and the optional exception handler to a
 * factory-built client.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class LicenseActivationKey
    {
        private readonly IClientFactory clientFactory;

        public LicenseActivationKey(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Returns the awaited RequestResponse&lt;string&gt; unchanged; nothing in this class reads
        /// or caches the key.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<string>> LicenseActivationKey_GetAsync(LicenseActivationKey_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string actionPath = "/ippbx/api/v1.0/tenants/{tenantId}/license/activationkey";
            return await clientFactory.Get<LicenseActivationKey_Get_Parameters, string>().GetAsync(actionPath, callParams, exceptionHandler);
        }

        public class LicenseActivationKey_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public string tenantId { get; set; }
            /// <summary>
            /// Has three states: true, false or null (unset). The class sends the pair in every
            /// case, and Serialize decides what text null becomes.
            /// </summary>
            public System.Nullable<bool> createNew { get; set; }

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

            /// <summary>
            /// The array always holds exactly one pair, keyed createNew, whatever its value.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("createNew", Serialize(createNew)),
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
