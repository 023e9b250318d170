/*
 * Reads and sets which users have a given feature profile within a tenant, through a GET and a PUT
 * on the same URI. Each method fills {tenantId} and {featureProfileId}, asks the injected factory
 * for a client typed by its parameter class and int[], and awaits the request with the caller's
 * exception handler. The GET returns user ids for the profile. The PUT sends the user ids both as
 * a JSON body pair keyed "userIds" and as a single-part multipart form, and the reply is also read
 * as an int array.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Web.Script.Serialization;

using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.Yealink;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    /// <summary>
    /// Works only with user ids, plain ints, not with user objects.
    /// </summary>
    public class FeatureProfileUsers
    {
        /// <summary>
        /// The only state, used by both methods to obtain a client per call.
        /// </summary>
        private readonly IClientFactory clientFactory;
        
        public FeatureProfileUsers(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Returns userids that has the specified feature profile assigned.
        /// </summary>
        public async Task<RequestResponse<int[]>> FeatureProfileUsers_GetAsync(FeatureProfileUsers_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Two placeholders; both path pairs in the parameter classes must carry these exact
            // names.
            string requestUri = "/ippbx/api/v1.0/tenants/{tenantId}/featureprofiles/{featureProfileId}/users";

            // The reply is a bare int array of user ids.
            var client = clientFactory.Get<FeatureProfileUsers_Get_Parameters, int[]>();

            return await client.GetAsync(requestUri, callParams, exceptionHandler);
        }
        
        /// <summary>
        /// Sets the specified feature profile to the specified users.
        /// </summary>
        public async Task<RequestResponse<int[]>> FeatureProfileUsers_PutAsync(FeatureProfileUsers_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string requestUri = "/ippbx/api/v1.0/tenants/{tenantId}/featureprofiles/{featureProfileId}/users";

            // The PUT also reads its reply as int[], so the caller gets ids back rather than an
            // empty body.
            var client = clientFactory.Get<FeatureProfileUsers_Put_Parameters, int[]>();
            return await client.PutAsync(requestUri, callParams, exceptionHandler);
        }

        /// <summary>
        /// Call parameters for FeatureProfileUsers_Get
        /// </summary>
        public class FeatureProfileUsers_Get_Parameters : RequestParametersBase
        {
            /// <summary>
            /// Not included in any of the pair arrays built below.
            /// </summary>
            public string Authorization { get; set; }
            
            /// <summary>
            /// The identifier of the tenant.
            /// </summary>
            public int tenantId { get; set; }
            
            /// <summary>
            /// The identifier of the Feature Profile to look users for.
            /// </summary>
            public int featureProfileId { get; set; }
            
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// Both ints go through Serialize, in the same order as the placeholders in the
            /// template.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
                    new KeyValuePair<string, string>("featureProfileId", Serialize(featureProfileId))
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }
        
        /// <summary>
        /// Call parameters for FeatureProfileUsers_Put
        /// </summary>
        public class FeatureProfileUsers_Put_Parameters : RequestParametersBase
        {
            /// <summary>
            /// Not included in any of the pair arrays built below.
            /// </summary>
            public string Authorization { get; set; }
            
            /// <summary>
            /// The identifier of the tenant.
            /// </summary>
            public int tenantId { get; set; }
            
            /// <summary>
            /// The identifier of the Feature Profile to set to the users.
            /// </summary>
            public int featureProfileId { get; set; }
            
            /// <summary>
            /// The users to receive the profile; the array is serialized to JSON as it stands, so
            /// empty or null arrays are passed on as given.
            /// </summary>
            public int[] userIds { get; set; }

            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// Same path pairs as the GET class, so both calls address the same profile.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
                    new KeyValuePair<string, string>("featureProfileId", Serialize(featureProfileId))
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// The single body pair is keyed "userIds" and holds the JSON text of the whole array.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("userIds", JsonSerialize(userIds))
                };
            }
            
            /// <summary>
            /// Builds a multipart form whose one part is the userIds JSON, serialized again here
            /// apart from the body pair.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipartContent = new MultipartFormDataContent();

                // The UTF-8 encoding and application/json media type give the part the
                // Content-Type application/json; charset=utf-8.
                var stringContent = new StringContent(JsonSerialize(userIds), Encoding.UTF8, "application/json");
                multipartContent.Add(stringContent);

                // Copies header pairs onto the form's headers; with the empty array from
                // BuildInHeaderParameters, nothing is added.
                foreach (var parameter in BuildInHeaderParameters())
                {
                    multipartContent.Headers.Add(parameter.Key, parameter.Value);
                }

                return multipartContent;
            }
        }
        
    }
}
