/*
 * Declares reading a user's groups, assigning the user to several groups in one call, and removing
 * the user from a single group.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.UserDomain;

namespace IpPbx.UC.ManagementAPI.Services;

public interface IUserGroupsService
{
    Task<IEnumerable<Group>> GetUserGroups(int userId);
    
    Task AssignUserToGroups(int userId, int[] groupIds);

    Task RemoveUserFromGroup(int userId, int groupId);
}
