/*
 * Reads and writes a user's call configuration with a GET and a PUT on
 * users/{userId}/callconfiguration. The GET returns a Models.UserDomain.CallConfiguration, and the
 * PUT sends one as JSON. Unlike the tenant routes, only userId fills the path, so no tenant id is
 * passed. Each call builds its own parameters class and asks the shared client factory for a
 * client typed on that class and its result.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class CallConfiguration
    {
        /// <summary>
        /// Set once in the constructor and used by both calls.
        /// </summary>
        private readonly IClientFactory clientFactory;
        public CallConfiguration(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        #region HelperClases

        /// <summary>
        /// GET parameters: only userId is sent, as a path pair; the other lists are empty.
        /// </summary>
        public class CallConfiguration_Get_Parameters : RequestParametersBase
        {
            #region Header properties

            public string Authorization { get; set; }

            #endregion

            #region Path properties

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
            /// The key "userId" matches the {userId} placeholder in relPath.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Path properties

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
        /// PUT parameters: the same userId path pair, plus the configuration object as the body.
        /// </summary>
        public class CallConfiguration_Put_Parameters : RequestParametersBase
        {
            #region Header properties

            public string Authorization { get; set; }

            #endregion

            #region Path properties

            public int userId { get; set; }

            #endregion

            #region Query properties


            #endregion

            #region Body properties

            /// <summary>
            /// Typed on the same model that the GET returns.
            /// </summary>
            public Models.UserDomain.CallConfiguration callConfiguration { get; set; }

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
            /// For userId 42, the array holds the single pair ("userId", Serialize(42)).
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Path properties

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
            /// The object goes through JsonSerialize, the same call GetMultipartContent uses, so
            /// both body forms carry the same JSON. Change them together.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Body properties

                    new KeyValuePair<string, string>("callConfiguration", JsonSerialize(callConfiguration)),

                   #endregion
                  };
            }

            /// <summary>
            /// Builds a multipart body holding one unnamed UTF-8 application/json part with the
            /// configuration's JSON, then copies the header pairs onto it. BuildInHeaderParameters
            /// returns none, so no headers are added.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipartContent = new MultipartFormDataContent();

                #region Body properties

                var content1 = new StringContent(JsonSerialize(callConfiguration), System.Text.Encoding.UTF8, "application/json");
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
        /// Its result type is the same model the PUT sends, so a value read here can be changed and
        /// written back with CallConfiguration_PutAsync.
        /// </summary>
        public async Task<RequestResponse<Models.UserDomain.CallConfiguration>>
           CallConfiguration_GetAsync(CallConfiguration_Get_Parameters callParams,
                                                  IRestApiExceptionHandler exceptionHandler = null)
        {
            var relPath = "/ippbx/api/v1.0/users/{userId}/callconfiguration";

            return await clientFactory.Get<CallConfiguration_Get_Parameters, Models.UserDomain.CallConfiguration>().GetAsync(relPath, callParams, exceptionHandler);
        }

        public async Task<RequestResponse<object>>
           CallConfiguration_PutAsync(CallConfiguration_Put_Parameters callParams,
                                                  IRestApiExceptionHandler exceptionHandler = null)
        {
            // Uses the same template as the GET, so both calls address one resource per user id.
            var relPath = "/ippbx/api/v1.0/users/{userId}/callconfiguration";

            // Returns RequestResponse<object>, so no typed result is bound for the PUT.
            // exceptionHandler, null by default, is passed through.
            return await clientFactory.Get<CallConfiguration_Put_Parameters, object>().PutAsync(relPath, callParams, exceptionHandler);
        }

    }
}
