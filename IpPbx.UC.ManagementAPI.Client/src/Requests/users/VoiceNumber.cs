/*
 * Retrieves one user's voice number as a user-domain Number model. The user id fills {userId} in
 * the template, and the injected factory supplies a client typed on the parameter class and on the
 * result, which runs GetAsync.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class VoiceNumber
    {
        private readonly IClientFactory clientFactory;

        public VoiceNumber(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Awaits and returns the typed client's response; exceptionHandler defaults to null and is
        /// passed along unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<Models.UserDomain.Number>> VoiceNumber_GetAsync(VoiceNumber_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler))
        {
            var relativeUri = "/ippbx/api/v1.0/users/{userId}/voicenumber";
            return await clientFactory.Get<VoiceNumber_Get_Parameters, Models.UserDomain.Number>().GetAsync(relativeUri, callParams, exceptionHandler);
        }

        public class VoiceNumber_Get_Parameters : RequestParametersBase
        {

            public string Authorization { get; set; }
            /// <summary>
            /// An int, so an unset id is 0 and still fills the path.
            /// </summary>
            public int userId { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                // This is the only pair the request builds; the query, header and body builders
                // stay empty.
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
    }
}
