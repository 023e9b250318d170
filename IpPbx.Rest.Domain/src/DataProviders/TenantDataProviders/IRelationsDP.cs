using System.Collections.Generic;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Contract for signal relations between users or groups.
    /// </summary>
    public interface IRelationsDP
    {
        SignalRelationInfo GetRelationById(int relationId);

        void DeleteRelation(int relationId);

        int CreateRelation(SignalRelationParameters relation);

        /// <summary>
        /// userId and groupId are optional filters; filter defaults to an empty string.
        /// </summary>
        DomainList<SignalRelationInfo> GetRelations(int? userId, int? groupId, int page, int pageSize, string filter = "");

        /// <summary>
        /// Gets all relation peers for a tenant.
        /// </summary>
        /// <returns>List of relation peers.</returns>
        DomainList<SignalRelationPeer> GetRelationPeers();
    }
}
