using System.Collections.Generic;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// A user's functional permissions, read and written as a whole list.
    /// </summary>
    public interface IFunctionalPermissionsDP
    {
        /// <summary>
        /// Gets the functional permissions of a user
        /// </summary>
        /// <param name="userId">The id of a user</param>
        /// <returns>A list of all functional permissions</returns>
        List<FunctionalPermission> GetFunctionalPermissions(int userId);

        /// <summary>
        /// Sets the functional permissions of a user
        /// </summary>
        /// <param name="userId">The id of a user</param>
        /// <param name="functionalPermissions">The functional permissions that need to be updated</param>
        void SetFunctionalPermissions(int userId, List<FunctionalPermission> functionalPermissions);
    }
}
