namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TorveRia.Proxies.Admin;
    using TenantDomain;

    /// <summary>
    /// Data provider for connected sites.
    /// </summary>
    public class ConnectedSitesDP : DataProvider, IConnectedSitesDP {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectedSitesDP" /> class.
        /// </summary>
        /// <param name="dataProviderContext">The data provider context.</param>
        public ConnectedSitesDP(DataProviderContext dataProviderContext)
            : base(dataProviderContext) {
        }

        /// <summary>
        /// Returns a list of connected sites.
        /// </summary>
        /// <returns>IEnumerable{ConnectedSite}.</returns>
        public IEnumerable<ConnectedSite> GetConnectedSites() {
            // The local site is filtered out, so only remote sites are returned.
            var sites = this.AdminFacade.GetConnectedSites().Cast<ConnectedSiteEntry>().Where(site => !site.IsLocalSite);
            var connectedSites = sites.Select(site => new ConnectedSite {
                ConnectedIpPbxId = site.ConnectedIpPbxID,
                LastSyncDate = site.IsLastConfirmationNull ? (DateTime?)null : site.LastConfirmation.DateTime,
                ConnectedServer = site.MasterServer
            });

            // ToArray runs the query at once, so the facade is called here and not when the caller
            // enumerates the result.
            return connectedSites.ToArray();
        }

        /// <summary>
        /// Starts a full synchronisation.
        /// </summary>
        public void StartFullSync() {
            this.AdminFacade.StartFullSync(true);
        }

        /// <summary>
        /// Delete a site that is connected. The sites connected are the servers involved in a load balanced environment.
        /// </summary>
        /// <param name="siteId">Id of the site.</param>
        /// <returns>True if deleted, otherwise false.</returns>
        public bool DeleteConnectedSite(int siteId) {
            return this.AdminFacade.DeleteConnectedSite(siteId);
        }
    }
}
