/*
 * Lists the active devices of one user. The user id in the parameter object fills the {userId}
 * placeholder. The factory's client, typed on UserActiveDeviceInfo[], runs GetAsync, so the result
 * is an array of device info models wrapped in a RequestResponse.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class UserActiveDevices
    {
        private readonly IClientFactory clientFactory;

        public UserActiveDevices(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// The result is a plain array rather than a list wrapper type such as the DomainList used
        /// for admin profiles.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<Models.UserDomain.UserActiveDeviceInfo[]>> UserActiveDevices_GetAsync(UserActiveDevices_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler))
        {
            var relativeUri = "/ippbx/api/v1.0/users/{userId}/activedevices";
            return await clientFactory.Get<UserActiveDevices_Get_Parameters, Models.UserDomain.UserActiveDeviceInfo[]>().GetAsync(relativeUri, callParams, exceptionHandler);
        }

        /// <summary>
        /// Carries only the user id; the query, header and body builders all return empty arrays.
        /// </summary>
        public class UserActiveDevices_Get_Parameters : RequestParametersBase
        {

            public string Authorization { get; set; }
            public int userId { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                // The key "userId" must keep the same spelling as the placeholder in the template.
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
