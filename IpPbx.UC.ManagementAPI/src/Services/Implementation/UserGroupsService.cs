/*
 * Reads and changes a user's group membership through the users UserGroups request, which is built
 * fresh over BaseService's clientFactory for each call. GET lists the groups, PUT sends an array
 * of group ids, and DELETE removes one group.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class UserGroupsService : BaseService, IUserGroupsService
{
    public UserGroupsService(IClientFactory clientFactory) : base(clientFactory)
    {
    }

    public async Task<IEnumerable<Group>> GetUserGroups(int userId)
    {
        return (await new UserGroups(clientFactory).UserGroups_GetAsync(new UserGroups.UserGroupsGetParameters { UserId = userId })).Value;
    }

    public async Task AssignUserToGroups(int userId, int[] groupIds)
    {
        // The whole groupIds array goes in a single request.
        await new UserGroups(clientFactory).UserGroups_PutAsync(new UserGroups.UserGroupsPutParameters { UserId = userId, GroupIds = groupIds });
    }

    public async Task RemoveUserFromGroup(int userId, int groupId)
    {
        await new UserGroups(clientFactory).UserGroups_DeleteAsync(new UserGroups.UserGroupsDeleteParameters { UserId = userId, GroupId = groupId });
    }
}
