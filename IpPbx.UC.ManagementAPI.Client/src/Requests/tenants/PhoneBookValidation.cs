/*
 * Checks a phone book value for a tenant with a GET on phonebook/validate. tenantId fills the
 * path, name and id go as query pairs, and the typed client returns a RequestResponse<bool>
 * holding the server's answer.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class PhoneBookValidation
    {
        private readonly IClientFactory clientFactory;
        public PhoneBookValidation(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        #region HelperClases

        /// <summary>
        /// Only the path and query parts carry values; the header and body lists are empty.
        /// </summary>
        public class PhoneBookValidation_Get_Parameters : RequestParametersBase
        {
            #region Header properties

            public string Authorization { get; set; }

            #endregion

            #region Path properties

            public int tenantId { get; set; }

            #endregion

            #region Query properties

            public string name { get; set; }

            /// <summary>
            /// Nullable, so the caller may leave it unset.
            /// </summary>
            public int? id { get; set; }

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
            /// The key matches {tenantId} in relPath.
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

            /// <summary>
            /// Both pairs are always in the array, in the order name then id, whatever their
            /// values. Serialize turns each one into the text that is sent.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    #region Query properties

                    new KeyValuePair<string, string>("name", Serialize(name)),

                    new KeyValuePair<string, string>("id", Serialize(id)),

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

        #endregion

        /// <summary>
        /// Awaits the typed client and hands back its RequestResponse without change.
        /// exceptionHandler is optional and passed through.
        /// </summary>
        public async Task<RequestResponse<bool>>
           PhoneBookValidation_GetAsync(PhoneBookValidation_Get_Parameters callParams,
                                                  IRestApiExceptionHandler exceptionHandler = null)
        {
            var relPath = "/ippbx/api/v1.0/tenants/{tenantId}/phonebook/validate";

            // The factory is asked for a client typed on bool, which matches this method's
            // RequestResponse<bool> result.
            return await clientFactory.Get<PhoneBookValidation_Get_Parameters, bool>().GetAsync(relPath, callParams, exceptionHandler);
        }

    }
}
