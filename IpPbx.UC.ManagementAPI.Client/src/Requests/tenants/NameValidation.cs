/*
 * Checks a name with the server for one tenant and reads a Boolean reply. The GET call carries the
 * tenant id in the path and three query values: the name, an entityType string and an optional id.
 * All three query entries are sent on every call, set or not.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class NameValidation
    {

        private readonly IClientFactory clientFactory;

        public NameValidation(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<Boolean>> NameValidation_GetAsync(NameValidation_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string url = "/ippbx/api/v1.0/tenants/{tenantId}/namevalidate";

            // The result type is Boolean, so the reply body is read as a single true or false
            // value.
            return await this.clientFactory.Get<NameValidation_Get_Parameters, Boolean>().GetAsync(url, callParams, exceptionHandler);
        }

        public class NameValidation_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public string name { get; set; }
            /// <summary>
            /// Free text on this side; no set of allowed values is checked before sending.
            /// </summary>
            public string entityType { get; set; }
            /// <summary>
            /// Nullable. When left null it is still listed in the query, with whatever Serialize
            /// makes of null.
            /// </summary>
            public int? id { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]{
                    new KeyValuePair<string, string>("tenantId", Serialize(this.tenantId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                // Always three entries, in this order. For example, name = "Sales" with id = null
                // still sends three entries, the last from a null id.
                return new KeyValuePair<string, string>[]{
                    new KeyValuePair<string, string>("name", Serialize(this.name)),
                    new KeyValuePair<string, string>("entityType", Serialize(this.entityType)),
                    new KeyValuePair<string, string>("id", Serialize(this.id)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[] { };
            }
        }
    }

}
