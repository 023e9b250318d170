/*
 * Asks the server to validate an internal number for a tenant with a GET and returns its answer as
 * a string. The nested parameters put tenantId into the path, and the number and an optional
 * number id into the query. The outer method forwards them with the route to a factory-built
 * client.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class InternalNumberValidation
    {
        private readonly IClientFactory clientFactory;

        public InternalNumberValidation(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async System.Threading.Tasks.Task<RequestResponse<string>> InternalNumberValidation_GetAsync(InternalNumberValidation_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string actionPath = "/ippbx/api/v1.0/tenants/{tenantId}/internalnumber/validate";
            return await clientFactory.Get<InternalNumberValidation_Get_Parameters, string>().GetAsync(actionPath, callParams, exceptionHandler);
        }

        public class InternalNumberValidation_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            /// <summary>
            /// Sent as the internalNumber query pair; this class does not check or trim it.
            /// </summary>
            public string internalNumber { get; set; }
            /// <summary>
            /// Nullable so that a caller can leave it unset. What is sent for null is decided by
            /// Serialize in the base class.
            /// </summary>
            public System.Nullable<int> internalNumberId { get; set; }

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
            /// Pair order follows property order, internalNumber and then internalNumberId. Both
            /// pairs are returned on every call, even when their values are null.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("internalNumber", Serialize(internalNumber)),
                    new System.Collections.Generic.KeyValuePair<string, string>("internalNumberId", Serialize(internalNumberId)),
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
