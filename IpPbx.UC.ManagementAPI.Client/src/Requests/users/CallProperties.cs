/*
 * Reads and updates one user's call properties through a GET that returns the CallProperties model
 * and a PUT that sends one back. Each request method gets a client from the injected factory,
 * typed by its nested parameter class and result type, and passes it the fixed path, the
 * parameters and an optional exception handler. The parameter classes place userId in the path.
 * The PUT class adds the model as the body, both as a body pair and as a multipart JSON part.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class CallProperties
    {
        /// <summary>
        /// Assigned only in the constructor and shared by both request methods.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public CallProperties(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Models.UserDomain is spelled out because inside this class the bare name CallProperties
        /// resolves to the enclosing request class, not to the model imported by the using
        /// directive.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<Models.UserDomain.CallProperties>> CallProperties_GetAsync(CallProperties_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {

            // {userId} matches the "userId" key from BuildInPathParameters. The PUT repeats this
            // literal, so both methods must change together.
            var path = @"/ippbx/api/v1.0/users/{userId}/callproperties";

            return await this.clientFactory.Get<CallProperties_Get_Parameters, Models.UserDomain.CallProperties>().GetAsync(path, callParams, exceptionHandler);
        }


        /// <summary>
        /// The result type is object, so the update returns only the RequestResponse wrapper and no
        /// typed model.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<object>> CallProperties_PutAsync(CallProperties_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {

            var path = @"/ippbx/api/v1.0/users/{userId}/callproperties";

            return await this.clientFactory.Get<CallProperties_Put_Parameters, object>().PutAsync(path, callParams, exceptionHandler);
        }


        public class CallProperties_Get_Parameters : RequestParametersBase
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
            /// Returns one pair whose key matches the {userId} placeholder. For userId 5 it is
            /// ("userId", Serialize(5)).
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

        public class CallProperties_Put_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int userId { get; set; }
            /// <summary>
            /// The model written to the body. It is the only body value, both here and in
            /// GetMultipartContent.
            /// </summary>
            public Models.UserDomain.CallProperties callProperties { get; set; }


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
            /// A single body pair keyed "callProperties", whose value comes from JsonSerialize of
            /// the model.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string,string>("callProperties", JsonSerialize(callProperties))
                };
            }

            /// <summary>
            /// Produces multipart form content with one unnamed part: the model as UTF-8 JSON with
            /// media type application/json.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var content = new MultipartFormDataContent();

                var stringContentValue = new StringContent(JsonSerialize(this.callProperties), System.Text.Encoding.UTF8, "application/json");
                content.Add(stringContentValue);

                // Any header returned here is added to the multipart content itself, not to the
                // JSON part. The array above is empty, so the loop currently adds nothing.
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
