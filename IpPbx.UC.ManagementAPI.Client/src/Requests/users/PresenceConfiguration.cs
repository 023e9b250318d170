/*
 * Reads and updates one user's presence configuration through a GET that returns the
 * PresenceConfiguration model and a PUT that sends one back. Each request method takes a client
 * from the injected factory, typed by its nested parameter class and result type, and passes it
 * the fixed path, the parameters and an optional exception handler. Both parameter classes put
 * userId into the path. The PUT class supplies the model as the body, as a body pair and as a
 * multipart JSON part.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class PresenceConfiguration
    {
        /// <summary>
        /// Assigned only in the constructor and shared by both request methods.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public PresenceConfiguration(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Models.UserDomain is spelled out because inside this class the bare name
        /// PresenceConfiguration refers to the request class, not to the model.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<Models.UserDomain.PresenceConfiguration>> PresenceConfiguration_GetAsync(PresenceConfiguration_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {

            // {userId} matches the "userId" key from BuildInPathParameters. The PUT repeats this
            // literal, so both methods must change together.
            var path = @"/ippbx/api/v1.0/users/{userId}/presenceconfiguration";

            return await this.clientFactory.Get<PresenceConfiguration_Get_Parameters, Models.UserDomain.PresenceConfiguration>().GetAsync(path, callParams, exceptionHandler);
        }


        /// <summary>
        /// The result type is object, so the update returns only the RequestResponse wrapper and no
        /// typed model.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<object>> PresenceConfiguration_PutAsync(PresenceConfiguration_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {

            var path = @"/ippbx/api/v1.0/users/{userId}/presenceconfiguration";

            return await this.clientFactory.Get<PresenceConfiguration_Put_Parameters, object>().PutAsync(path, callParams, exceptionHandler);
        }


        public class PresenceConfiguration_Get_Parameters : RequestParametersBase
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
            /// One pair keyed "userId". For userId 21 it is ("userId", Serialize(21)). The GET
            /// places nothing in the header, query or body.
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

        public class PresenceConfiguration_Put_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int userId { get; set; }
            /// <summary>
            /// The model to store. The property is named presence, and that name is reused as the
            /// body key below, so a rename has to be carried into both builders.
            /// </summary>
            public Models.UserDomain.PresenceConfiguration presence { get; set; }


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
                    new System.Collections.Generic.KeyValuePair<string, string>("userId", Serialize(this.userId))
                };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {

                };
            }

            /// <summary>
            /// Exposes the model as one body pair keyed "presence", with its value from
            /// JsonSerialize.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string,string>("presence", JsonSerialize(presence))
                };
            }

            /// <summary>
            /// Builds multipart form content with one unnamed part: the model as UTF-8 JSON with
            /// media type application/json.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var content = new MultipartFormDataContent();

                var stringContentValue = new StringContent(JsonSerialize(this.presence), System.Text.Encoding.UTF8, "application/json");
                content.Add(stringContentValue);

                // Headers returned here are added to the multipart content itself, not to the JSON
                // part. The array is empty, so the loop adds nothing now. A header name that
                // HttpContentHeaders does not accept would throw at this point.
                var headers = BuildInHeaderParameters();
                foreach (var header in headers)
                {
                    content.Headers.Add(header.Key, header.Value);
                }

                return content;
            }
        }

    }
}
