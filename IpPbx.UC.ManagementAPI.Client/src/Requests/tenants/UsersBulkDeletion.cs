/*
 * Deletes several users of one tenant with a single POST. tenantId fills {tenantId}, and userIds
 * is serialized to JSON both for the body pair and for the one multipart part. The typed client
 * returns RequestResponse<object>, so no response model is bound.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class UsersBulkDeletion
    {
        private readonly IClientFactory clientFactory;
        public UsersBulkDeletion(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        #region HelperClases

        public class UsersBulkDeletion_Post_Parameters : RequestParametersBase
        {
            #region Header properties

            public string Authorization { get; set; }

            #endregion

            #region Path properties

            public int tenantId { get; set; }

            #endregion

            #region Query properties


            #endregion

            #region Body properties

            public int[] userIds { get; set; }

            #endregion


            /// <summary>
            /// Returns no pairs, so GetMultipartContent copies no headers.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Header properties


                    #endregion
                    };
            }

            /// <summary>
            /// The key "tenantId" matches the {tenantId} placeholder in relPath, and the int goes
            /// through Serialize.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Path properties

                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),

            #endregion
                                    };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Query properties


                    #endregion
                    };
            }

            /// <summary>
            /// The id array goes through JsonSerialize, the same call GetMultipartContent makes, so
            /// both body forms carry the same JSON. Edit them together.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Body properties

                    new KeyValuePair<string, string>("userIds", JsonSerialize(userIds)),

                   #endregion
                  };
            }

            /// <summary>
            /// Builds a new multipart body holding one unnamed part with the JSON of userIds as
            /// UTF-8 application/json, then adds each header pair to its headers. For userIds {4,
            /// 9}, the one part holds that two-element array as JSON.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipartContent = new MultipartFormDataContent();

                #region Body properties

                var content1 = new StringContent(JsonSerialize(userIds), System.Text.Encoding.UTF8, "application/json");
                multipartContent.Add(content1);

                #endregion

                //add headers
                foreach (var header in BuildInHeaderParameters())
                    multipartContent.Headers.Add(header.Key, header.Value);

                return multipartContent;
            }
        }

        #endregion

        public async Task<RequestResponse<object>>
           UsersBulkDeletion_PostAsync(UsersBulkDeletion_Post_Parameters callParams,
                                                  IRestApiExceptionHandler exceptionHandler = null)
        {
            var relPath = "/ippbx/api/v1.0/tenants/{tenantId}/usersBulkDelete";

            // Awaits PostAsync on a client typed on object and returns its result unchanged,
            // passing the optional exceptionHandler along.
            return await clientFactory.Get<UsersBulkDeletion_Post_Parameters, object>().PostAsync(relPath, callParams, exceptionHandler);
        }
    }
}
