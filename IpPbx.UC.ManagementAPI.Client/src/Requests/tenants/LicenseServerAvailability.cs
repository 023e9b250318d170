/*
 * Asks for a tenant's license server availability by GET on
 * tenants/{tenantId}/license/serveravailability and returns a bool in the response.
 * LicenseServerAvailability_GetAsync hands the route and the nested parameters to a factory-built
 * client typed on a bool result. The parameters provide tenantId as the only path pair and return
 * empty header, query and body sets.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class LicenseServerAvailability
    {
        private readonly IClientFactory clientFactory;

        public LicenseServerAvailability(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Returns the awaited RequestResponse&lt;bool&gt; unchanged; the optional exception
        /// handler is forwarded as given, including null.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<bool>> LicenseServerAvailability_GetAsync(LicenseServerAvailability_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string actionPath = "/ippbx/api/v1.0/tenants/{tenantId}/license/serveravailability";
            return await clientFactory.Get<LicenseServerAvailability_Get_Parameters, bool>().GetAsync(actionPath, callParams, exceptionHandler);
        }

        public class LicenseServerAvailability_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// Returns one pair, keyed tenantId to match the placeholder in the route, built from
            /// the int by Serialize.
            /// </summary>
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
