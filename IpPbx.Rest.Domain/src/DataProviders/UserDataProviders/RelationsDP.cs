/*
 * Returns a user's signal relations by reading the admin facade's relations view for that user ID
 * and mapping each row to a SignalRelationInfo with versioned REST links; Select is deferred, so
 * mapping runs when the caller enumerates.
 */
using System.Collections.Generic;
using System.Linq;
using VelvodexDomain = IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    internal class RelationsDP : DataProvider, IRelationsDP
    {
        public RelationsDP(DataProviderContext dpc) : base(dpc)
        {
        }

        public IEnumerable<VelvodexDomain.SignalRelationInfo> GetUserRelations(int userId)
        {
            var relations = AdminFacade
                            .GetSignalRelationsView(userId, null, null, out _, null, null)
                            .Select(r => r.ToSignalRelationInfo(UrlHelper, DetermineRouteForVersion));

            return relations;
        }
    }
}
