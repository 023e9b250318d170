using System.Collections.Generic;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Contract for number mappings, kept per user and per group, keyed by the internal number ID.
    /// </summary>
    public interface INumberMappingsDP
    {
        /// <summary>
        /// Gets all settings what are defined for a user
        /// </summary>
        /// <param name="userId">The ID of the user</param>
        /// <returns></returns>
        ICollection<NumberMapping> GetUserNumberMappings(int userId);

        /// <summary>
        /// Gets user-trunk specific number mapping settings
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="internalNumberId">Internal number ID</param>
        /// <returns></returns>
        NumberMapping GetUserNumberMapping(int userId, int internalNumberId);

        /// <summary>
        /// Adds a new number mapping to a user
        /// </summary>
        /// <param name="userId">The user ID</param>
        /// <param name="mapping">The number mapping.</param>
        /// <returns></returns>
        int AddUserNumberMapping(int userId, NumberMapping mapping);

        /// <summary>
        /// Edits user number mapping
        /// </summary>
        /// <param name="userId">The ID of the user.</param>
        /// <param name="internalNumberId">Internal number ID</param>
        /// <param name="mapping">The new user-trunk number mapping settings.</param>
        void EditUserNumberMapping(int userId, int internalNumberId, NumberMapping mapping);

        /// <summary>
        /// Edits user number mappings bulk
        /// </summary>
        /// <param name="userId">The ID of the user</param>
        /// <param name="mappings">Number mappings</param>
        void EditUserNumberMappings(int userId, ICollection<NumberMapping> mappings);

        /// <summary>
        /// Remove the given number mapping from the user succesfully, or no action is performed
        /// </summary>
        /// <param name="userId">The id of the user</param>
        /// <param name="internalNumberId">Internal number ID</param>
        void DeleteUserNumberMapping(int userId, int internalNumberId);

        /// <summary>
        /// Gets all settings what are defined for a group
        /// </summary>
        /// <param name="groupId">The ID of the group</param>
        /// <returns></returns>
        ICollection<NumberMapping> GetGroupNumberMappings(int groupId);

        /// <summary>
        /// Gets group-trunk specific number mapping settings
        /// </summary>
        /// <param name="groupId">Group ID</param>
        /// <param name="internalNumberId">Internal number ID</param>
        /// <returns></returns>
        NumberMapping GetGroupNumberMapping(int groupId, int internalNumberId);

        /// <summary>
        /// Adds a new number mapping to a group
        /// </summary>
        /// <param name="groupId">The group ID</param>
        /// <param name="mapping">The number mapping.</param>
        /// <returns></returns>
        int AddGroupNumberMapping(int groupId, NumberMapping mapping);

        /// <summary>
        /// Edits group number mapping
        /// </summary>
        /// <param name="groupId">The ID of the group.</param>
        /// <param name="internalNumberId">Internal number ID</param>
        /// <param name="mapping">The new group-trunk number mapping settings.</param>
        void EditGroupNumberMapping(int groupId, int internalNumberId, NumberMapping mapping);

        /// <summary>
        /// Edits group number mappings bulk
        /// </summary>
        /// <param name="groupId">The ID of the group</param>
        /// <param name="mappings">Number mappings</param>
        void EditGroupNumberMappings(int groupId, ICollection<NumberMapping> mappings);

        /// <summary>
        /// Remove the given number mapping from the group succesfully, or no action is performed
        /// </summary>
        /// <param name="groupId">The id of the group</param>
        /// <param name="internalNumberId">Internal number ID</param>
        void DeleteGroupNumberMapping(int groupId, int internalNumberId);

        /// <summary>
        /// Validates the <paramref name="numberMapping"/>
        /// </summary>
        /// <param name="numberMapping">Number mapping</param>
        /// <param name="isNewMapping">Is this a new number mapping</param>
        void ValidateNumberMapping(NumberMapping numberMapping, bool isNewMapping);

        /// <summary>
        /// Retrieves an overview for Restricted Internal Numbers, which identifies which trunk numbers are being displayed and for which user
        /// </summary>
        /// <returns>List of <see cref="RestrictedInternalNumberUsageViewEntry"/></returns>
        List<RestrictedInternalNumberUsageViewEntry> GetRestrictedInternalNumberUsageView();
    }
}
