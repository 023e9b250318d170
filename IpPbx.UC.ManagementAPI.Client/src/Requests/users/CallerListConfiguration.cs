/*
 * Reads and updates the caller list configuration of one user through a GET that returns the
 * CallerListConfiguration model and a PUT that sends one back. Each request method takes a client
 * from the injected factory, typed by its nested parameter class and result type, and passes it
 * the fixed path, the parameters and an optional exception handler. Both parameter classes put
 * userId into the path. The PUT class also supplies the model as the body, once as a body pair and
 * once as a multipart JSON part.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class CallerListConfiguration
    {
        /// <summary>
        /// Assigned only in the constructor and used by both request methods on every call.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public CallerListConfiguration(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// The model is named through Models.UserDomain because within this class the bare name
        /// CallerListConfiguration resolves to the request class itself.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<Models.UserDomain.CallerListConfiguration>> CallerListConfiguration_GetAsync(CallerListConfiguration_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {

            // The placeholder {userId} matches the "userId" key from the path builder. The PUT
            // repeats this literal, so both must change together.
            var path = @"/ippbx/api/v1.0/users/{userId}/callerlistconfiguration";

            return await this.clientFactory.Get<CallerListConfiguration_Get_Parameters, Models.UserDomain.CallerListConfiguration>().GetAsync(path, callParams, exceptionHandler);
        }


        /// <summary>
        /// The result type is object, so callers receive only the RequestResponse wrapper and no
        /// typed model.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<object>> CallerListConfiguration_PutAsync(CallerListConfiguration_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {

            var path = @"/ippbx/api/v1.0/users/{userId}/callerlistconfiguration";

            return await this.clientFactory.Get<CallerListConfiguration_Put_Parameters, object>().PutAsync(path, callParams, exceptionHandler);
        }


        public class CallerListConfiguration_Get_Parameters : RequestParametersBase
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
            /// One pair keyed "userId", matching the placeholder. For userId 12 the pair is
            /// ("userId", Serialize(12)). The GET sends no header, query or body values.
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

        public class CallerListConfiguration_Put_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int userId { get; set; }
            /// <summary>
            /// The model to store. Unlike the other settings requests, its property and body key
            /// are both "configuration", so the two builders below must stay in step with this
            /// name.
            /// </summary>
            public Models.UserDomain.CallerListConfiguration configuration { get; set; }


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
            /// Exposes the model as one body pair keyed "configuration", with its value from
            /// JsonSerialize.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string,string>("configuration", JsonSerialize(configuration))
                };
            }

            /// <summary>
            /// Returns multipart form content with a single unnamed part that holds the model as
            /// UTF-8 JSON with media type application/json.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var content = new MultipartFormDataContent();

                var stringContentValue = new StringContent(JsonSerialize(this.configuration), System.Text.Encoding.UTF8, "application/json");
                content.Add(stringContentValue);

                // Headers from this builder are added to the multipart content as a whole, not to
                // the JSON part. The builder returns an empty array, so none are added now.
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
