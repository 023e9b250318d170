/*
 * Deletes several groups of one tenant with a single POST. The caller sets tenantId and groupIds;
 * the path pair fills {tenantId}, and the id array is serialized to JSON both for the body pair
 * and for the one part that GetMultipartContent builds. The typed client returns
 * RequestResponse<object>, so no result model is bound.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class GroupsBulkDeletion
    {
        private readonly IClientFactory clientFactory;
        public GroupsBulkDeletion(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        #region HelperClases

        public class GroupsBulkDeletion_Post_Parameters : RequestParametersBase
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

            public int[] groupIds { get; set; }

            #endregion


            /// <summary>
            /// Returns no pairs, so the header loop in GetMultipartContent adds nothing.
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
            /// The array goes through JsonSerialize, the same call GetMultipartContent uses, so
            /// both body forms carry the same JSON. Change them together.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Body properties

                    new KeyValuePair<string, string>("groupIds", JsonSerialize(groupIds)),

                   #endregion
                  };
            }

            /// <summary>
            /// Builds a multipart body with exactly one unnamed part that holds the JSON of
            /// groupIds as UTF-8 application/json, then copies every header pair onto the multipart
            /// headers. For groupIds {3, 7}, the result is one part holding that two-element array
            /// as JSON.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipartContent = new MultipartFormDataContent();

                #region Body properties

                var content1 = new StringContent(JsonSerialize(groupIds), System.Text.Encoding.UTF8, "application/json");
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
           GroupsBulkDeletion_PostAsync(GroupsBulkDeletion_Post_Parameters callParams,
                                                  IRestApiExceptionHandler exceptionHandler = null)
        {
            var relPath = "/ippbx/api/v1.0/tenants/{tenantId}/groupsBulkDelete";

            // The factory client is typed on object, which matches the untyped RequestResponse
            // this method returns. exceptionHandler is passed through as given.
            return await clientFactory.Get<GroupsBulkDeletion_Post_Parameters, object>().PostAsync(relPath, callParams, exceptionHandler);
        }

    }
}
