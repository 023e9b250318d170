/*
 * Reads and updates one user's CTI settings through a GET that returns a CtiConfiguration model
 * and a PUT that sends one back. Each request method picks a fixed path template, takes a client
 * from the injected factory typed by its nested parameter class and result type, and passes it the
 * path, the parameters and an optional exception handler. The nested parameter classes supply
 * values through four builder overrides, one each for headers, path, query and body. The PUT
 * parameters also build a multipart form body that carries the model as JSON.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class CTIConfiguration
    {
        /// <summary>
        /// Set once in the constructor. Both request methods take their typed clients from it on
        /// every call.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public CTIConfiguration(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        /// <summary>
        /// Returns the awaited RequestResponse from the factory's client unchanged.
        /// exceptionHandler defaults to null and is passed through as given.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<Models.UserDomain.CtiConfiguration>> CTIConfiguration_GetAsync(CTIConfiguration_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {

            // The {userId} placeholder matches the "userId" key produced by BuildInPathParameters.
            // The PUT repeats this literal, so a route change has to be made in both methods.
            var path = @"/ippbx/api/v1.0/users/{userId}/cticonfiguration";

            return await this.clientFactory.Get<CTIConfiguration_Get_Parameters, Models.UserDomain.CtiConfiguration>().GetAsync(path, callParams, exceptionHandler);
        }


        /// <summary>
        /// Uses object as the result type, so the caller gets no typed model back from the update,
        /// only the RequestResponse wrapper.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<object>> CTIConfiguration_PutAsync(CTIConfiguration_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {

            var path = @"/ippbx/api/v1.0/users/{userId}/cticonfiguration";

            return await this.clientFactory.Get<CTIConfiguration_Put_Parameters, object>().PutAsync(path, callParams, exceptionHandler);
        }


        public class CTIConfiguration_Get_Parameters : RequestParametersBase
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
            /// Yields one pair keyed "userId". For userId 42 that pair is ("userId",
            /// Serialize(42)). The GET places nothing in the header, query or body.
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

        public class CTIConfiguration_Put_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int userId { get; set; }
            /// <summary>
            /// The model to store. It is the only value written to the body, both by
            /// BuildInBodyParameters and by GetMultipartContent.
            /// </summary>
            public Models.UserDomain.CtiConfiguration ctiConfiguration { get; set; }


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
            /// Exposes the model as a single body pair keyed "ctiConfiguration", with its value
            /// produced by JsonSerialize.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string,string>("ctiConfiguration", JsonSerialize(ctiConfiguration))
                };
            }

            /// <summary>
            /// Builds a multipart form body with one part that has no name. That part holds the
            /// model as UTF-8 text with media type application/json.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var content = new MultipartFormDataContent();

                var stringContentValue = new StringContent(JsonSerialize(this.ctiConfiguration), System.Text.Encoding.UTF8, "application/json");
                content.Add(stringContentValue);

                // These headers go onto the multipart content as a whole, not onto the JSON part.
                // With the empty array returned above, the loop adds nothing. A name that
                // HttpContentHeaders does not accept would throw here.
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
