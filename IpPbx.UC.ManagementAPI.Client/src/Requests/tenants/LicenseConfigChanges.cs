/*
 * Reads a tenant's license change log by GET on tenants/{tenantId}/licenselog and returns it as a
 * DomainList_TenantDomain_ChangeLogInfo. The nested parameters put tenantId into the path and five
 * optional filters into the query: a log id, two paging values, and a start and end date.
 * LicenseConfigChanges_GetAsync forwards the parameters and the optional exception handler to a
 * factory-built client.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class LicenseConfigChanges
    {
        private readonly IClientFactory clientFactory;

        public LicenseConfigChanges(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async System.Threading.Tasks.Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.DomainList_TenantDomain_ChangeLogInfo>> LicenseConfigChanges_GetAsync(LicenseConfigChanges_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string actionPath = "/ippbx/api/v1.0/tenants/{tenantId}/licenselog";
            return await clientFactory.Get<LicenseConfigChanges_Get_Parameters, IpPbx.UC.ManagementAPI.Client.Models.DomainList_TenantDomain_ChangeLogInfo>().GetAsync(actionPath, callParams, exceptionHandler);
        }

        public class LicenseConfigChanges_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            /// <summary>
            /// Nullable like page and pageSize, so the caller can leave each of them unset.
            /// </summary>
            public System.Nullable<int> changeLogId { get; set; }
            public System.Nullable<int> page { get; set; }
            public System.Nullable<int> pageSize { get; set; }
            /// <summary>
            /// The dates are plain strings. The class neither parses nor checks their format, nor
            /// does it check that startDate comes before endDate.
            /// </summary>
            public string startDate { get; set; }
            public string endDate { get; set; }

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
            /// All five query pairs are returned on every call, in property order, whether or not a
            /// value was set. For example, page = 2 and pageSize = 50 with the others unset still
            /// yields five pairs, three of them built from null.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("changeLogId", Serialize(changeLogId)),
                    new System.Collections.Generic.KeyValuePair<string, string>("page", Serialize(page)),
                    new System.Collections.Generic.KeyValuePair<string, string>("pageSize", Serialize(pageSize)),
                    new System.Collections.Generic.KeyValuePair<string, string>("startDate", Serialize(startDate)),
                    new System.Collections.Generic.KeyValuePair<string, string>("endDate", Serialize(endDate)),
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
