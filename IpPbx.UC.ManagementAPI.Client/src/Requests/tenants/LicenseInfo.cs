/*
 * Reads and posts a tenant's license info on one route, tenants/{tenantId}/license/info. The GET
 * returns a LicenseInfoCollections object and the POST returns a string. Each method uses its own
 * nested parameters class, but both classes carry the same two properties and build the same
 * pairs: tenantId into the path and nothing into headers, query or body.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class LicenseInfo
    {
        private readonly IClientFactory clientFactory;

        public LicenseInfo(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// The factory client is typed on LicenseInfo_Get_Parameters and the collections result,
        /// and the result of its GetAsync is returned as awaited.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade.LicenseInfoCollections>> LicenseInfo_GetAsync(LicenseInfo_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string actionPath = "/ippbx/api/v1.0/tenants/{tenantId}/license/info";
            return await clientFactory.Get<LicenseInfo_Get_Parameters, IpPbx.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade.LicenseInfoCollections>().GetAsync(actionPath, callParams, exceptionHandler);
        }

        /// <summary>
        /// Uses the same route as the GET. LicenseInfo_Post_Parameters builds no body or query
        /// pairs, so tenantId is the only value it supplies.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<string>> LicenseInfo_PostAsync(LicenseInfo_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string actionPath = "/ippbx/api/v1.0/tenants/{tenantId}/license/info";
            return await clientFactory.Get<LicenseInfo_Post_Parameters, string>().PostAsync(actionPath, callParams, exceptionHandler);
        }

        public class LicenseInfo_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            /// <summary>
            /// The only input the GET needs; it is placed into the path through
            /// BuildInPathParameters.
            /// </summary>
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

        /// <summary>
        /// Has the same members and pairs as LicenseInfo_Get_Parameters; the POST method asks the
        /// factory for a client typed on this class instead.
        /// </summary>
        public class LicenseInfo_Post_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            /// <summary>
            /// Int-typed, as in the GET parameters, unlike the string tenantId in
            /// LicenseActivation.
            /// </summary>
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

            /// <summary>
            /// Returns an empty array, so this class offers no body values.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                };
            }
        }
    }
}
