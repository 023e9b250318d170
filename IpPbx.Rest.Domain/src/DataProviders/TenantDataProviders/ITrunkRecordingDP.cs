/*
 * Declares trunk recording queries: recordings and their log come back as DomainLists filtered by
 * query parameter objects, a single recording is read by int ID, and deletion takes a list of IDs.
 */
using System.Collections.Generic;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface ITrunkRecordingDP
    {
        DomainList<TrunkRecordingViewEntry> GetTrunkRecordings(TrunkRecordingQueryParameters parameters);

        /// <summary>
        /// Deletes a batch of recordings in one call and reports the outcome as one bool.
        /// </summary>
        bool DeleteTrunkRecordings(List<int> trunkRecordingIds);

        TrunkRecordingViewEntry GetTrunkRecording(int trunkRecordingId);

        DomainList<TrunkRecordingLogEntry> GetTrunkRecordingLog(TrunkRecordingLogQueryParameters parameters);
    }
}
