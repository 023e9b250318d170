using IpPbx.Rest.Domain.TenantDomain;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    /// <summary>
    /// Relations data provider for logged user
    /// </summary>
    public interface IRelationsDP
    {
        /// <summary>
        /// Get users signaling relations for selected logged user
        /// </summary>
        /// <returns></returns>
        IEnumerable<SignalRelationInfo> GetUserRelations(int userId);
    }
}
