/*
 * Lists the FunctionalPermission entries for one user, identified by userId.
 */
using System.Collections.Generic;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface IFunctionalPermissionsDP
    {
        List<FunctionalPermission> GetUserFunctionalPermissions(int userId);
    }
}
