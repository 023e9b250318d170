/*
 * Fetches one user's feature list as an int array through a GET, with the user id taken from the
 * parameters and placed in the route.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class UserFeatureProfile
    {
        private IClientFactory _clientFactory;

        public UserFeatureProfile(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        public async Task<RequestResponse<int[]>> UserFeatureList_PostAsync(UserFeatureProfileGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Issues a GET on the featurelist route, and UserId is the only value callParams
            // contributes.
            return await _clientFactory.Get<UserFeatureProfileGetParameters, int[]>().GetAsync("/ippbx/api/v1.0/users/{UserId}/featurelist", callParams, exceptionHandler);
        }

        public class UserFeatureProfileGetParameters : RequestParametersBase
        {
            public int UserId { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                // Only a path pair is supplied, and no query or body values are built for this
                // request.
                return new System.Collections.Generic.KeyValuePair<string, string>[] { new System.Collections.Generic.KeyValuePair<string, string>("UserId", Serialize(UserId)) };
            }
        }
    }
}
