/*
 * Reads the web-info record of one tenant user by id through a GET whose route ends in
 * webinfo/{UserId}.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class UserWebInfo
    {
        private IClientFactory _clientFactory;

        public UserWebInfo(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        /// <summary>
        /// The return type is fully qualified because the enclosing class is also named
        /// UserWebInfo, so the short name here would mean this request class.
        /// </summary>
        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities.UserWebInfo>> UserWebInfo_GetAsync(UserWebInfoGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await _clientFactory.Get<UserWebInfoGetParameters, IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities.UserWebInfo>().GetAsync("/ippbx/api/v1.0/tenant/users/webinfo/{UserId}", callParams, exceptionHandler);
        }

        public class UserWebInfoGetParameters : RequestParametersBase
        {
            public int UserId { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                // UserId is the only value sent, and its key matches the route placeholder
                // spelling.
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("UserId", Serialize(UserId)) };
            }
        }
    }
}
