/*
 * Reads one user's location with a single GET that returns the Location model. The method takes a
 * client from the injected factory, typed by the nested parameter class and the model, and passes
 * it the path template, the parameters and an optional exception handler.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class Location
    {
        /// <summary>
        /// Assigned only in the constructor and used on every call.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public Location(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// The model is named through Models.UserDomain because inside this class the bare name
        /// Location resolves to the request class itself.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<Models.UserDomain.Location>> Location_GetAsync(Location_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {

            var path = @"/ippbx/api/v1.0/users/{userId}/location";

            return await this.clientFactory.Get<Location_Get_Parameters, Models.UserDomain.Location>().GetAsync(path, callParams, exceptionHandler);
        }


        public class Location_Get_Parameters : RequestParametersBase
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
            /// One pair keyed "userId", matching the placeholder in the path. For userId 4 it is
            /// ("userId", Serialize(4)). No header, query or body values are produced.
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
