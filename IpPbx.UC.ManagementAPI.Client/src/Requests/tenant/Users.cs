/*
 * Creates, reads, updates and deletes tenant users. Create posts a NewUserParameters body to the
 * users collection route and reads back an int. The other three address one user through {UserId},
 * and the update also sends a full User model in the body. Each call takes a client from the
 * injected factory, typed on its own nested parameter class and result type, plus an optional
 * exception handler.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class Users
    {
        private IClientFactory _clientFactory;

        public Users(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        public async Task<RequestResponse<int>> Users_PostAsync(UsersPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // No path values are involved, so everything sent comes from ShortUser.
            return await _clientFactory.Get<UsersPostParameters, int>().PostAsync("/ippbx/api/v1.0/tenant/users", callParams, exceptionHandler);
        }

        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.UserDomain.User>> Users_GetByIdAsync(UsersGetByIdParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Returns the full UserDomain.User model for the id placed in the route.
            return await _clientFactory.Get<UsersGetByIdParameters, IpPbx.UC.ManagementAPI.Client.Models.UserDomain.User>().GetAsync("/ippbx/api/v1.0/tenant/users/{UserId}", callParams, exceptionHandler);
        }

        public async Task<RequestResponse<object>> Users_PutAsync(UsersPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // UserId in the path and the User in the body are set separately, and nothing here
            // checks that they refer to the same user.
            return await _clientFactory.Get<UsersPutParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/users/{UserId}", callParams, exceptionHandler);
        }

        public async Task<RequestResponse<object>> Users_DeleteAsync(UsersDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // DELETE sends only the path value and reads the reply as an untyped object.
            return await _clientFactory.Get<UsersDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/users/{UserId}", callParams, exceptionHandler);
        }

        public class UsersPostParameters : RequestParametersBase
        {
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.NewUserParameters ShortUser { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                // The model is JSON-serialized under the body name shortUser, although the
                // property type is NewUserParameters.
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("shortUser", JsonSerialize(ShortUser))
                };
            }

            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                // Multipart content is built from ShortUser alone.
                return GetMultipartContent(ShortUser);
            }
        }

        public class UsersGetByIdParameters : RequestParametersBase
        {
            public int UserId { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                // The key matches the {UserId} placeholder in the route string exactly.
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("UserId", Serialize(UserId)) };
            }
        }

        public class UsersPutParameters : RequestParametersBase
        {
            public int UserId { get; set; }
            public IpPbx.UC.ManagementAPI.Client.Models.UserDomain.User User { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                // UserId is needed only for the path, since the body carries just the User model.
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("UserId", Serialize(UserId)) };
            }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                // The body name is user, JSON-serialized from the User property.
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("user", JsonSerialize(User))
                };
            }

            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                // Multipart content comes from the User model only, not from UserId.
                return GetMultipartContent(User);
            }
        }

        public class UsersDeleteParameters : RequestParametersBase
        {
            public int UserId { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                // There is no body override, so this DELETE sends only the path pair.
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("UserId", Serialize(UserId)) };
            }
        }
    }
}
