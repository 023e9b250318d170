/*
 * Reads and writes a user's client switches within a tenant through one route,
 * tenants/{tenantId}/switches/{userId}. Switches_GetAsync returns the settings as
 * ClientSettingParameters, and Switches_PutAsync sends a ClientSettingParameters model as JSON.
 * Each call takes its own parameters class, whose path pairs fill both placeholders, and asks the
 * shared client factory for a client typed on that class and its result.
 */
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Parameters;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class Switches
    {
        /// <summary>
        /// Set once in the constructor and shared by both calls.
        /// </summary>
        private readonly IClientFactory clientFactory;
        public Switches(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        #region HelperClases

        /// <summary>
        /// GET parameters: only the two path ids are sent, and the header, query and body lists are
        /// empty.
        /// </summary>
        public class Switches_Get_Parameters : RequestParametersBase
        {
            #region Header properties

            public string Authorization { get; set; }

            #endregion

            #region Path properties

            public int tenantId { get; set; }

            public int userId { get; set; }

            #endregion

            #region Query properties


            #endregion

            #region Body properties


            #endregion


            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Header properties


                    #endregion
                    };
            }

            /// <summary>
            /// The keys match {tenantId} and {userId} in relPath. For tenantId 5 and userId 42, the
            /// array holds ("tenantId", Serialize(5)) and then ("userId", Serialize(42)).
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Path properties

                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),

                    new KeyValuePair<string, string>("userId", Serialize(userId)),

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

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Body properties


                   #endregion
                  };
            }
        }

        /// <summary>
        /// PUT parameters: the same two path ids as the GET class, plus the settings model as the
        /// body.
        /// </summary>
        public class Switches_Put_Parameters : RequestParametersBase
        {
            #region Header properties

            public string Authorization { get; set; }

            #endregion

            #region Path properties

            public int tenantId { get; set; }

            public int userId { get; set; }

            #endregion

            #region Query properties


            #endregion

            #region Body properties

            /// <summary>
            /// Its flags are nullable, so a caller can build a model with only some flags set. How
            /// the null flags appear in the JSON depends on JsonSerialize.
            /// </summary>
            public ClientSettingParameters model { get; set; }

            #endregion


            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Header properties


                    #endregion
                    };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Path properties

                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),

                    new KeyValuePair<string, string>("userId", Serialize(userId)),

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
            /// The model goes through JsonSerialize, the same call GetMultipartContent uses, so
            /// both body forms carry the same JSON. Change them together.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Body properties

                    new KeyValuePair<string, string>("model", JsonSerialize(model)),

                   #endregion
                  };
            }

            /// <summary>
            /// Builds a multipart body with one unnamed UTF-8 application/json part that holds the
            /// model's JSON, then copies the header pairs onto it. The header list is empty, so no
            /// headers are added.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipartContent = new MultipartFormDataContent();

                #region Body properties

                var content1 = new StringContent(JsonSerialize(model), System.Text.Encoding.UTF8, "application/json");
                multipartContent.Add(content1);

                #endregion

                //add headers
                foreach (var header in BuildInHeaderParameters())
                    multipartContent.Headers.Add(header.Key, header.Value);

                return multipartContent;
            }
        }

        #endregion

        /// <summary>
        /// The factory client is typed on ClientSettingParameters, the same type the PUT sends, so
        /// a result read here can be edited and written back through Switches_PutAsync.
        /// </summary>
        public async Task<RequestResponse<ClientSettingParameters>>
           Switches_GetAsync(Switches_Get_Parameters callParams,
                                                  IRestApiExceptionHandler exceptionHandler = null)
        {
            // Uses the same template as the PUT, and each parameters class must supply both ids
            // for it.
            var relPath = "/ippbx/api/v1.0/tenants/{tenantId}/switches/{userId}";

            return await clientFactory.Get<Switches_Get_Parameters, ClientSettingParameters>().GetAsync(relPath, callParams, exceptionHandler);
        }

        public async Task<RequestResponse<object>>
           Switches_PutAsync(Switches_Put_Parameters callParams,
                                                  IRestApiExceptionHandler exceptionHandler = null)
        {
            var relPath = "/ippbx/api/v1.0/tenants/{tenantId}/switches/{userId}";

            // Returns RequestResponse<object>, so no typed result is bound for the PUT.
            return await clientFactory.Get<Switches_Put_Parameters, object>().PutAsync(relPath, callParams, exceptionHandler);
        }

    }
}
