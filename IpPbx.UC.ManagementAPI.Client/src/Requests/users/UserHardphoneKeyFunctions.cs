/*
 * Fetches hardphone key function descriptions from a fixed URI that holds no user id. They are
 * selected only by the culture and phone query values. The typed client from the factory returns
 * them as an array of DcfPhoneKeyFunctionInfo, with the model type spelled out through its full
 * namespace.
 */
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Info;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class UserHardphoneKeyFunctions
    {
        private readonly IClientFactory clientFactory;

        public UserHardphoneKeyFunctions(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// The path has no placeholders, so all caller input travels in the query string.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<Models.IpPbx.Configuration.Model.Info.DcfPhoneKeyFunctionInfo[]>> UserHardphoneKeyFunctions_GetAsync(UserHardphoneKeyFunctions_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler))
        {
            var relativeUri = "/ippbx/api/v1.0/users/hardphonekeyfunctions";
            return await clientFactory.Get<UserHardphoneKeyFunctions_Get_Parameters, Models.IpPbx.Configuration.Model.Info.DcfPhoneKeyFunctionInfo[]>().GetAsync(relativeUri, callParams, exceptionHandler);
        }

        public class UserHardphoneKeyFunctions_Get_Parameters : RequestParametersBase
        {

            public string Authorization { get; set; }
            /// <summary>
            /// culture and phone are free strings; nothing here checks their format or whether they
            /// are set.
            /// </summary>
            public string culture { get; set; }
            public string phone { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                // The two query pairs, culture then phone, are always returned even if either
                // property is null, which leaves null handling to Serialize.
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                        new System.Collections.Generic.KeyValuePair<string, string>("culture", Serialize(culture)),
                        new System.Collections.Generic.KeyValuePair<string, string>("phone", Serialize(phone))
                };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
        }
    }
}
