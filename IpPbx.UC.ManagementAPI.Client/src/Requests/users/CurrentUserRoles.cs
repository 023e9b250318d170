/*
 * Reads the roles of the current user with a single GET whose result is a UserRole model. The
 * request method takes a client from the injected factory, typed by the nested parameter class and
 * UserRole, and passes it the fixed path, the parameters and an optional exception handler.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class CurrentUserRoles
    {
        private readonly IClientFactory clientFactory;

        public CurrentUserRoles(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }



        public async System.Threading.Tasks.Task<RequestResponse<UserRole>> CurrentUserRoles_GetAsync(CurrentUserRoles_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {

            // This route has no placeholder, so the user is not picked by id here. For the same
            // reason, BuildInPathParameters returns no pairs.
            var path = @"/ippbx/api/v1.0/users/currentuser/roles";

            return await this.clientFactory.Get<CurrentUserRoles_Get_Parameters, UserRole>().GetAsync(path, callParams, exceptionHandler);
        }


        /// <summary>
        /// All four builders return empty arrays. None of this class's values is placed in the
        /// header, path, query or body by the code shown.
        /// </summary>
        public class CurrentUserRoles_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {

                };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {

                };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {

                };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
        }

    }
}
