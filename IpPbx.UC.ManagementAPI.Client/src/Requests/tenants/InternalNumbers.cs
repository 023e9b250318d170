/*
 * Lists a tenant's internal numbers by GET on tenants/{tenantId}/internalnumbers and returns them
 * as an InternalNumberInfo array. The nested parameters provide tenantId as the sole path pair,
 * with empty header, query and body sets. InternalNumbers_GetAsync forwards them and the optional
 * exception handler to a factory-built client.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class InternalNumbers
    {
        private readonly IClientFactory clientFactory;

        public InternalNumbers(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// The result is typed as an array, so the factory creates a client for
        /// InternalNumberInfo[] rather than for a single item. The parameters carry no paging
        /// values.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.InternalNumberInfo[]>> InternalNumbers_GetAsync(InternalNumbers_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string actionPath = "/ippbx/api/v1.0/tenants/{tenantId}/internalnumbers";
            return await clientFactory.Get<InternalNumbers_Get_Parameters, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.InternalNumberInfo[]>().GetAsync(actionPath, callParams, exceptionHandler);
        }

        public class InternalNumbers_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            /// <summary>
            /// Int-typed here; Serialize turns it into the text for the tenantId path pair.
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
    }
}
