using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    /// <summary>
    /// Reads the roles of one user; the response is a single UserRole object, not an array.
    /// </summary>
    public class Roles
    {
        private IClientFactory factory;
        public Roles(IClientFactory clientFactory) { factory = clientFactory; }
        /// <summary>
        /// Returns all user roles.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<UserRole>> Roles_GetAsync(RolesGetParameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler)) => await factory.Get<RolesGetParameters, UserRole>().GetAsync($"/ippbx/api/v1.0/users/{{UserId}}/roles", callParams, exceptionHandler);
        /// <summary>
        /// Returns all user roles.
        /// </summary>
        public class RolesGetParameters : RequestParametersBase
        {
            public int UserId { get; set; }
            /// <summary>
            /// Optional. If set to true the response will no longer contain the role UserRoleType.UIPbxUser, and only contain the role UserRoleType.UIUser.
            /// </summary>
            public bool? IsVelvodexOnUser { get; set; }
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
                    new KeyValuePair<string, string>(nameof(UserId), Serialize(UserId))
                };
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() => new[]{
                    new KeyValuePair<string, string>("isVelvodexOnUser", Serialize(IsVelvodexOnUser))
                };
        }
    }
}
