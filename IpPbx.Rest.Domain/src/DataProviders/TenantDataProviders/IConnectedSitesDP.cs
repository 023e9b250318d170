using IpPbx.Rest.Domain.TenantDomain;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Sites linked to this system and their synchronisation.
    /// </summary>
    public interface IConnectedSitesDP
    {
        IEnumerable<ConnectedSite> GetConnectedSites();

        /// <summary>
        /// Starts a full synchronisation of the connected sites.
        /// </summary>
        void StartFullSync();

        /// <summary>
        /// Returns true, if connected lines, that are connected to the site with the given id, won't be used anymore.
        /// </summary>
        bool DeleteConnectedSite(int siteId);
    }
}
