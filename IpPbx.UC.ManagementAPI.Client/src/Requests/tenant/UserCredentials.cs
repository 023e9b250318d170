/*
 * Sends a POST that edits one tenant user's credentials and returns the server's edit result
 * wrapped in RequestResponse. The caller fills a UserCredentialsPostParameters with the user id
 * and the edit model. The method gets a client from the injected factory, typed on that parameter
 * class and the result type. It passes the client the route template, the parameters and an
 * optional exception handler.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class UserCredentials
    {
        /// <summary>
        /// The factory is stored without a null check, so a null factory only shows up as a
        /// NullReferenceException on the first request.
        /// </summary>
        private IClientFactory _clientFactory;

        public UserCredentials(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.UserDomain.UserCredentialsEditResult>> UserCredentials_PostAsync(UserCredentialsPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await _clientFactory.Get<UserCredentialsPostParameters, IpPbx.UC.ManagementAPI.Client.Models.UserDomain.UserCredentialsEditResult>().PostAsync("/ippbx/api/v1.0/tenant/users/{UserId}/credentials", callParams, exceptionHandler);
        }

        public class UserCredentialsPostParameters : RequestParametersBase
        {
            public int UserId { get; set; }
            public IpPbx.UC.ManagementAPI.Client.Models.UserDomain.UserCredentialsEdit UserCredentialsEdit { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                // The key is spelled exactly like the {UserId} placeholder in the route string, so
                // renaming one means renaming the other.
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("UserId", Serialize(UserId)) };
            }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                // The edit model goes out JSON-serialized as one body value named
                // userCredentialsEdit.
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("userCredentialsEdit", JsonSerialize(UserCredentialsEdit))
                };
            }
        }
    }
}
