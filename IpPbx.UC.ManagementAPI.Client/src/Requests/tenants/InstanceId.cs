/*
 * Fetches a tenant's instance id as a string via GET on the tenants/{tenantId}/instanceid route.
 * InstanceId_GetAsync passes the route and the nested parameters to a factory-built client. The
 * parameters add tenantId as the only path pair and add nothing to headers, query or body.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class InstanceId
    {
        private readonly IClientFactory clientFactory;

        public InstanceId(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Awaits the factory client's GetAsync and passes its RequestResponse&lt;string&gt;
        /// straight through. The optional exceptionHandler defaults to null and is forwarded
        /// unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<string>> InstanceId_GetAsync(InstanceId_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string actionPath = "/ippbx/api/v1.0/tenants/{tenantId}/instanceid";
            return await clientFactory.Get<InstanceId_Get_Parameters, string>().GetAsync(actionPath, callParams, exceptionHandler);
        }

        public class InstanceId_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            /// <summary>
            /// This is a string here, unlike the int tenantId in several sibling request classes,
            /// so Serialize receives the text exactly as the caller gave it.
            /// </summary>
            public string tenantId { get; set; }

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
