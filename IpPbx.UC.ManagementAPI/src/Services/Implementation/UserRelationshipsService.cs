/*
 * Reads the signalling relationships of one user through the relations request and returns them as
 * a list.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Utils;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class UserRelationshipsService : BaseRelationshipsService
{
    public UserRelationshipsService(IClientFactory clientFactory) : base(clientFactory)
    {
    }

    public override async Task<IEnumerable<SignalRelationInfo>> GetRelationshipsAsync(int principalId)
    {
        // A page size of int.MaxValue asks for every relation in one page, so a single call
        // returns them all.
        var parameters = new Relations.RelationsGetParameters { UserId = principalId, Page = Constants.DefaultPageNumber, PageSize = int.MaxValue };
        return (await new Relations(clientFactory).Relations_GetAsync(parameters)).Value.Results.ToList();
    }
}
