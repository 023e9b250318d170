/*
 * Deletes several phone book entries of one tenant with a single POST. tenantId fills the
 * {tenantId} placeholder, and phonebookEntryIds is serialized to JSON both as a body pair and as
 * the single part that GetMultipartContent builds. The result is RequestResponse<object>, so no
 * response model is bound.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class PhoneBookBulkDeletion
    {
        private readonly IClientFactory clientFactory;
        public PhoneBookBulkDeletion(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        #region HelperClases

        public class PhoneBookBulkDeletion_Post_Parameters : RequestParametersBase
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

            public int[] phonebookEntryIds { get; set; }

            #endregion


            /// <summary>
            /// Returns an empty array, so the loop in GetMultipartContent adds no headers.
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
            /// The key "tenantId" must match {tenantId} in relPath, and the int value goes through
            /// Serialize.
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
            /// Uses JsonSerialize on the id array, as GetMultipartContent does, so the body pair
            /// and the multipart part carry the same JSON. Keep the two in step.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Body properties

                    new KeyValuePair<string, string>("phonebookEntryIds", JsonSerialize(phonebookEntryIds)),

                   #endregion
                  };
            }

            /// <summary>
            /// Creates one unnamed UTF-8 application/json part from the JSON of phonebookEntryIds
            /// and adds it to a new multipart body, then copies the header pairs onto that body.
            /// For ids {10, 11, 12}, the single part holds that three-element array as JSON.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipartContent = new MultipartFormDataContent();

                #region Body properties

                var content1 = new StringContent(JsonSerialize(phonebookEntryIds), System.Text.Encoding.UTF8, "application/json");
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
           PhoneBookBulkDeletion_PostAsync(PhoneBookBulkDeletion_Post_Parameters callParams,
                                                  IRestApiExceptionHandler exceptionHandler = null)
        {
            var relPath = "/ippbx/api/v1.0/tenants/{tenantId}/phonebookBulkDelete";

            // Awaits the typed client's PostAsync and returns its RequestResponse<object>
            // unchanged. The optional exceptionHandler is handed on as given.
            return await clientFactory.Get<PhoneBookBulkDeletion_Post_Parameters, object>().PostAsync(relPath, callParams, exceptionHandler);
        }

    }
}
