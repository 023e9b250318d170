/*
 * Reads a user's instant message policy with a single GET whose result is the IMPolicy model. The
 * method takes a client from the injected factory, typed by the nested parameter class and
 * IMPolicy, and passes it the path template, the parameters and an optional exception handler.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class InstantMessagePolicy
    {
        /// <summary>
        /// Set once in the constructor and used on every call.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public InstantMessagePolicy(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Returns the client's RequestResponse as is. exceptionHandler defaults to null and is
        /// handed through unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<Models.UserDomain.IMPolicy>> InstantMessagePolicy_GetAsync(InstantMessagePolicy_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {

            var path = @"/ippbx/api/v1.0/users/{userId}/instantmessagepolicy";

            return await this.clientFactory.Get<InstantMessagePolicy_Get_Parameters, Models.UserDomain.IMPolicy>().GetAsync(path, callParams, exceptionHandler);
        }


        public class InstantMessagePolicy_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int userId { get; set; }


            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {

                };
            }
            /// <summary>
            /// Supplies the only route value. The key "userId" matches the {userId} placeholder, so
            /// for userId 9 the pair is ("userId", Serialize(9)). The header, query and body
            /// builders return empty arrays.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("userId", Serialize(this.userId))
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
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
        }

    }
}
