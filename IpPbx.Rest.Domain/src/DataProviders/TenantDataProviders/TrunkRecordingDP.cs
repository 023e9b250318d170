/*
 * Exposes trunk recordings and their log through the admin facade. Each query result is wrapped in
 * a DomainList that carries paging data and links built from a versioned route.
 */
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders {
    using Configuration.Model.Info;
    using Configuration.Model.Parameters;

    internal class TrunkRecordingDP : DataProvider, ITrunkRecordingDP {
        public TrunkRecordingDP(DataProviderContext dpc)
            : base(dpc) {
        }

        /// <summary>
        /// Page defaults to 1 and PageSize to int.MaxValue, so a query without paging returns one
        /// page holding every entry. totalCount comes from the facade, so the list can report the
        /// full size beyond the current page.
        /// </summary>
        public DomainList<TrunkRecordingViewEntry> GetTrunkRecordings(TrunkRecordingQueryParameters parameters) {
            int totalCount;

            var trunkRecordings = libManager.GetAdminFacade().GetTrunkRecordingView(parameters, out totalCount);
            return new DomainList<TrunkRecordingViewEntry>(trunkRecordings, parameters.Page.GetValueOrDefault(1), parameters.PageSize.GetValueOrDefault(int.MaxValue), DetermineRouteForVersion("tenant/trunkrecording"), UrlHelper, totalCount);
        }

        public DomainList<Configuration.Model.Entities.TrunkRecordingLogEntry> GetTrunkRecordingLog(
            TrunkRecordingLogQueryParameters parameters) {
            int totalCount;

            // The log entries are copied into a list before they are wrapped; the paging defaults
            // match GetTrunkRecordings.
            var trunkRecordingLogEntries = libManager.GetAdminFacade().GetTrunkRecordingLog(parameters, out totalCount).ToList();
            return new DomainList<Configuration.Model.Entities.TrunkRecordingLogEntry>(trunkRecordingLogEntries, parameters.Page.GetValueOrDefault(1), parameters.PageSize.GetValueOrDefault(int.MaxValue), DetermineRouteForVersion("tenant/trunkrecordinglog"), UrlHelper, totalCount);
        }

        public bool DeleteTrunkRecordings(List<int> trunkRecordingIds) {
            return libManager.GetAdminFacade().DeleteTrunkRecordings(trunkRecordingIds);
        }

        public TrunkRecordingViewEntry GetTrunkRecording(int trunkRecordingId) {
            return libManager.GetAdminFacade().GetTrunkRecording(trunkRecordingId);
        }
    }
}
