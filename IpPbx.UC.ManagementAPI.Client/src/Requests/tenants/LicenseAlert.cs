/*
 * Fetches a tenant's license alerts by GET on tenants/{tenantId}/license/alerts and returns a
 * LicenseAlertInfo array. LicenseAlert_GetAsync passes the route and the nested parameters to a
 * client that the factory types on the parameters class and the array result. The parameters
 * contribute only tenantId, as a path pair, and return empty header, query and body sets.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class LicenseAlert
    {
        private readonly IClientFactory clientFactory;

        public LicenseAlert(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// The exception handler is optional and is passed to GetAsync as given, including null.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Info.LicenseAlertInfo[]>> LicenseAlert_GetAsync(LicenseAlert_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string actionPath = "/ippbx/api/v1.0/tenants/{tenantId}/license/alerts";
            return await clientFactory.Get<LicenseAlert_Get_Parameters, IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Info.LicenseAlertInfo[]>().GetAsync(actionPath, callParams, exceptionHandler);
        }

        public class LicenseAlert_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            /// <summary>
            /// Int-typed; no range check is made before it is serialized.
            /// </summary>
            public int tenantId { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// Returns one pair whose key, tenantId, is the same text as the placeholder in the
            /// route string of LicenseAlert_GetAsync.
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
