using System.Collections.Generic;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    /// <summary>
    /// Contract for a user's group membership.
    /// </summary>
    public interface IGroupsDP
    {
        /// <summary>
        /// Gets the list of groups for a user.
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <returns>A list of groups that contain the user.</returns>
        List<Group> GetUserGroups(int userId);

        /// <summary>
        /// Adds a user to a group.
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="groupId">Group ID</param>
        void AssignUserToGroup(int userId, int groupId);

        /// <summary>
        /// Removes a user from a group.
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="groupId">Group ID</param>
        void RemoveUserFromGroup(int userId, int groupId);
    }
}
