/*
 * Fetches a group's relations through the tenant Relations request and returns them as a list of
 * SignalRelationInfo. The client factory given to the constructor goes to the base class, which
 * exposes it as the clientFactory member used for each request.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Utils;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class GroupRelationshipsService : BaseRelationshipsService
{
    /// <summary>
    /// The base constructor keeps the factory, so nothing is stored here.
    /// </summary>
    public GroupRelationshipsService(IClientFactory clientFactory) : base(clientFactory)
    {
    }

    /// <summary>
    /// Only page 1 is requested, with PageSize int.MaxValue, so later pages are never fetched.
    /// ToList copies the results before returning.
    /// </summary>
    public override async Task<IEnumerable<SignalRelationInfo>> GetRelationshipsAsync(int principalId)
    {
        var request = new Relations(clientFactory);
        // The principal id is sent as GroupId, so callers must pass a group's id for this service.
        var requestParameters = new Relations.RelationsGetParameters
        {
            GroupId = principalId,
            Page = Constants.DefaultPageNumber,
            PageSize = int.MaxValue,
        };
        var result = await request.Relations_GetAsync(requestParameters);
        return result.Value.Results.ToList();
    }
}
