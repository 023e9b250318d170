/*
 * Supplies the admin home screen data as a sequence of UserAdminHomeInfo items.
 */
using IpPbx.Rest.Domain.UserDomain;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IGeneralInfoDP
    {
        IEnumerable<UserAdminHomeInfo> GetAdminHomeScreenInfo();
    }
}
