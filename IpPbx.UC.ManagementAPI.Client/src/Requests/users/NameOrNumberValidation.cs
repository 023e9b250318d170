/*
 * Asks the server to validate a name or number for one user with a single GET that returns a
 * NumberNameInfo model from the tenant models. The method takes a client from the injected
 * factory, typed by the nested parameter class and that model, and passes it the path template,
 * the parameters and an optional exception handler. The parameter class puts userId in the path
 * and puts checkType and nameOrNumber in the query string.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class NameOrNumberValidation
    {
        private readonly IClientFactory clientFactory;

        public NameOrNumberValidation(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        public async System.Threading.Tasks.Task<RequestResponse<Models.TenantDomain.NumberNameInfo>> NameOrNumberValidation_GetAsync(NameOrNumberValidation_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {

            // Only userId is part of the route. The values to check travel as query pairs from
            // BuildInQueryParameters.
            var path = @"/ippbx/api/v1.0/users/{userId}/validate";

            return await this.clientFactory.Get<NameOrNumberValidation_Get_Parameters, Models.TenantDomain.NumberNameInfo>().GetAsync(path, callParams, exceptionHandler);
        }


        public class NameOrNumberValidation_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int userId { get; set; }
            public string checkType { get; set; }
            public string nameOrNumber { get; set; }


            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {

                };
            }
            /// <summary>
            /// The "userId" key matches the {userId} placeholder in the path above.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("userId", Serialize(this.userId))
                };
            }
            /// <summary>
            /// Two query pairs, in order checkType then nameOrNumber, each passed through
            /// Serialize. Both are plain strings with no check here, so the code shown does not
            /// reject empty or null values before the call.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("checkType", Serialize(this.checkType)),
					new System.Collections.Generic.KeyValuePair<string, string>("nameOrNumber", Serialize(this.nameOrNumber))
                };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
        }

    }
}
