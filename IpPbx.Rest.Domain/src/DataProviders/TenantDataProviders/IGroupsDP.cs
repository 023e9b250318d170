using System.Collections.Generic;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Tenant group administration; page, pageSize and an optional name filter drive the paged
    /// lists.
    /// </summary>
    public interface IGroupsDP
    {
        /// <summary>
        /// Gets the paged list of groups that can contain a user filtered by name if it is used.
        /// </summary>
        /// <param name="page">Current page number.</param>
        /// <param name="pageSize">Number of elemnts per page.</param>
        /// <param name="name">Group name filter. Can be null.</param>
        /// <returns>IpPbx.Rest.Domain.TenantDomain.GroupInfo</returns>
        DomainList<GroupInfo> GetGroups(int page, int pageSize, string name = "");

        /// <summary>
        /// Gets the complete information for a group.
        /// </summary>
        /// <param name="groupId">Id of the group.</param>
        /// <returns>IpPbx.Rest.Domain.TenantDomain.GroupFullInfo</returns>
        GroupFullInfo GetGroupById(int groupId);

        /// <summary>
        /// Creates a new group.
        /// Throws an exception if the group is null.
        /// </summary>
        /// <param name="group">New group configuration.</param>
        /// <returns>The id of the new group.</returns>
        int CreateGroup(CreateGroupModel group);

        /// <summary>
        /// Edits an existing group.
        /// Throws an exception if the group is null or if the group id is incorrect.
        /// </summary>
        /// <param name="groupId">The id of the existing group.</param>
        /// <param name="group">The new group configuration.</param>
        void EditGroup(int groupId, EditGroupModel group);

        /// <summary>
        /// Deletes an existing group.
        /// Throws an exception if the group id is incorrect.
        /// </summary>
        /// <param name="groupId">The id of the existing group</param>
        void DeleteGroup(int groupId);

        /// <summary>
        /// Assigns users to a group.
        /// Throws an exception if the group id is incorrect or  one of the user ids is incorrect.
        /// </summary>
        /// <param name="groupId">The id of the existing group.</param>
        /// <param name="userIds">A collection of user id's to be added to the group.</param>
        void AssignUserToGroup(int groupId, int[] userIds);

        /// <summary>Removes the user from the group; not-found when the user is no member.</summary>
        void RemoveUserFromGroup(int tenantId, int groupId, int userId);

        /// <summary>
        /// Gets all possible values for specific lists or collections in the UserGroup related classes. (minimizes the number of REST requests that need to be made for web UI)
        /// </summary>
        /// <returns>Returns the generated IpPbx.Rest.Domain.TenantDomain.GroupValuesLists class.</returns>
        GroupValuesLists GetGroupValuesLists();

        /// <summary>
        /// Gets all users that can be part of a group.
        /// </summary>
        /// <param name="groupId">Id of the group.</param>
        /// <param name="page">Current page number.</param>
        /// <param name="pageSize">Number of elemnts per page.</param>
        /// <param name="name">Optional name filter. Can be null.</param>
        /// <returns>IpPbx.Rest.Domain.TenantDomain.GroupMembershipInfo</returns>
        DomainList<GroupMembershipInfo> GetAllUsersForGroup(int groupId, int page, int pageSize, string name = "");

        /// <summary>
        /// Gets the list of all existing groups
        /// </summary>
        List<EntityName> GetGroupNames();
    }
}
