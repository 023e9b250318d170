/*
 * Reads and updates one user's redial configuration, addressed by a numeric user id in the URI
 * path. Both methods use the same template and the shared factory. The get's parameters supply
 * only the user id. The put's parameters also carry a configuration model, emitted as a JSON body
 * pair and, via GetMultipartContent, as a JSON multipart part. The model type is fully qualified
 * because the enclosing class shares its simple name.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Net.Http;
using System.Text;
namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class RedialConfiguration
    {
        private readonly IClientFactory clientFactory;

        public RedialConfiguration(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// The {userId} placeholder in the template is matched by the "userId" path pair that the
        /// parameter class builds.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<Models.UserDomain.RedialConfiguration>> RedialConfiguration_GetAsync(RedialConfiguration_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler))
        {
            var relativeUri = "/ippbx/api/v1.0/users/{userId}/redialconfiguration";
            return await clientFactory.Get<RedialConfiguration_Get_Parameters, Models.UserDomain.RedialConfiguration>().GetAsync(relativeUri, callParams, exceptionHandler);
        }

        /// <summary>
        /// Same URI as the get. The response is typed as the configuration model, so the update
        /// hands a model back to the caller.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<Models.UserDomain.RedialConfiguration>> RedialConfiguration_PutAsync(RedialConfiguration_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler))
        {
            var relativeUri = "/ippbx/api/v1.0/users/{userId}/redialconfiguration";
            return await clientFactory.Get<RedialConfiguration_Put_Parameters, Models.UserDomain.RedialConfiguration>().PutAsync(relativeUri, callParams, exceptionHandler);
        }

        public class RedialConfiguration_Get_Parameters : RequestParametersBase
        {

            public string Authorization { get; set; }
            /// <summary>
            /// An int, so an id the caller never sets stays 0 and is still passed to Serialize;
            /// nothing here rejects it.
            /// </summary>
            public int userId { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                // For userId 42 this yields the single pair ("userId", Serialize(42)), keyed to
                // match {userId}.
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
        /// <summary>
        /// Carries the same path value as the get plus the configuration that goes in the body.
        /// </summary>
        public class RedialConfiguration_Put_Parameters : RequestParametersBase
        {

            public string Authorization { get; set; }
            public int userId { get; set; }
            public Models.UserDomain.RedialConfiguration configuration { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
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
                // The model is JSON-serialized into one body pair keyed "configuration"; it never
                // appears in the path or the query.
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                        new System.Collections.Generic.KeyValuePair<string, string>("configuration", JsonSerialize(configuration))
                };
            }
            /// <summary>
            /// Packages the same configuration as multipart form data: a single UTF-8
            /// application/json string part holding its JSON.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipartFormDataContent = new MultipartFormDataContent();
                var configurationContent = new StringContent(JsonSerialize(configuration), Encoding.UTF8, "application/json");
                multipartFormDataContent.Add(configurationContent);
                // Header pairs would be copied onto the multipart headers, but
                // BuildInHeaderParameters returns none.
                foreach (var headerParam in BuildInHeaderParameters())
                {
                    multipartFormDataContent.Headers.Add(headerParam.Key, headerParam.Value);
                }
                return multipartFormDataContent;
            }
        }
    }
}
