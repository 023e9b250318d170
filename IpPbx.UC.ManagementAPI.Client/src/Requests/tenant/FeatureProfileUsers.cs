/*
 * Reads and replaces the set of user ids assigned to a tenant feature profile. Both calls target
 * the same path, and its {featureProfileId} placeholder matches the path key each parameter class
 * supplies. GET returns the ids, while PUT sends a new id array and also receives an int array
 * back.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant;

public class FeatureProfileUsers
{
    private readonly IClientFactory _clientFactory;

    public FeatureProfileUsers(IClientFactory clientFactory)
    {
        _clientFactory = clientFactory;
    }

    public async Task<RequestResponse<int[]>> FeatureProfileUsers_GetAsync(FeatureProfileUsersGetParameters callParams, IRestApiExceptionHandler exceptionHandler=null)
    {
        return await _clientFactory.Get<FeatureProfileUsersGetParameters, int[]>()
            .GetAsync("/ippbx/api/v1.0/tenant/featureprofiles/{featureProfileId}/users", callParams, exceptionHandler);
    }

    /// <summary>
    /// PUT sends the whole UserIds array as the userIds body entry and also maps the response to
    /// int[].
    /// </summary>
    public async Task<RequestResponse<int[]>> FeatureProfileUsers_PutAsync(FeatureProfileUsersPutParameters callParams, IRestApiExceptionHandler exceptionHandler=null)
    {
        return await _clientFactory.Get<FeatureProfileUsersPutParameters, int[]>()
            .PutAsync("/ippbx/api/v1.0/tenant/featureprofiles/{featureProfileId}/users", callParams, exceptionHandler);
    }

    public class FeatureProfileUsersGetParameters : RequestParametersBase
    {
        public int FeatureProfileId { get; set; }

        protected override KeyValuePair<string, string>[] BuiltInPathParameters()
        {
            return new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("featureProfileId", Serialize(FeatureProfileId))
            };
        }
    }

    public class FeatureProfileUsersPutParameters : RequestParametersBase
    {
        public int FeatureProfileId { get; set; }
        /// <summary>
        /// Serialized as one JSON array. An empty array and a null value are both passed to
        /// JsonSerialize as they are.
        /// </summary>
        public int[] UserIds { get; set; }

        protected override KeyValuePair<string, string>[] BuiltInPathParameters()
        {
            return new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("featureProfileId", Serialize(FeatureProfileId))
            };
        }

        protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
        {
            return new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("userIds", JsonSerialize(UserIds))
            };
        }

        /// <summary>
        /// Multipart content is built from the id array alone; the profile id reaches the server
        /// only through the path.
        /// </summary>
        public override HttpContent GetMultipartContent()
        {
            return GetMultipartContent(UserIds);
        }
    }
}
