/*
 * Looks up the tenant of one user. Tenant_GetAsync fills the {userId} placeholder from the
 * parameter object and asks for the user-domain Tenant model through the injected factory. The
 * model is written fully qualified because inside this class the simple name Tenant means the
 * class itself.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class Tenant
    {
        private readonly IClientFactory clientFactory;

        public Tenant(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// exceptionHandler defaults to null and is handed on unchanged to the typed client's
        /// GetAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<Models.UserDomain.Tenant>> Tenant_GetAsync(Tenant_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler))
        {
            var relativeUri = "/ippbx/api/v1.0/users/{userId}/tenant";
            return await clientFactory.Get<Tenant_Get_Parameters, Models.UserDomain.Tenant>().GetAsync(relativeUri, callParams, exceptionHandler);
        }

        public class Tenant_Get_Parameters : RequestParametersBase
        {

            public string Authorization { get; set; }
            /// <summary>
            /// A value type, so an unset id is 0 rather than null.
            /// </summary>
            public int userId { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                // The user id path pair is the only value this request builds.
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                        new System.Collections.Generic.KeyValuePair<string, string>("userId", Serialize(userId))
                };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
        }
    }
}
