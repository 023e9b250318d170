using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    /// <summary>
    /// Roles come from one of two sources; callers must pick the PowerCloud variant for PowerCloud
    /// users.
    /// </summary>
    public interface IRolesDP
    {
        /// <summary>
        /// Gets roles for selected user
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        UserRole GetRoles(int userId);

        /// <summary>
        /// Gets roles for selected PowerCloud user
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        UserRole GetRolesForPowerCloudUser(int userId);
    }
}
