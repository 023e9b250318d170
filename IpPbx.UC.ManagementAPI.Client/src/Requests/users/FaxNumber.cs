/*
 * Reads a user's fax number as a Number model with a single GET. The method takes a client from
 * the injected factory, typed by the nested parameter class and Number, and passes it the path
 * template, the parameters and an optional exception handler. The nested class supplies userId as
 * its only path value.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class FaxNumber
    {
        /// <summary>
        /// Set once in the constructor and used on every call.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public FaxNumber(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Returns the client's RequestResponse unchanged. A null exceptionHandler, the default, is
        /// passed through as is.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<Models.UserDomain.Number>> FaxNumber_GetAsync(FaxNumber_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {

            var path = @"/ippbx/api/v1.0/users/{userId}/faxnumber";

            return await this.clientFactory.Get<FaxNumber_Get_Parameters, Models.UserDomain.Number>().GetAsync(path, callParams, exceptionHandler);
        }


        public class FaxNumber_Get_Parameters : RequestParametersBase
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
            /// The "userId" key matches the {userId} placeholder in the path. For userId 7 the
            /// single pair is ("userId", Serialize(7)). The header, query and body builders return
            /// empty arrays.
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
