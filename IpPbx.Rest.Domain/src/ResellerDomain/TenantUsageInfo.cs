using System.Collections.Generic;

namespace IpPbx.Rest.Domain.ResellerDomain {

    /// <summary>
    /// Contains all informations of a tenant about the actual usage of users, conference rooms, trunk channels and fax server channels and the currently available feature profiles.
    /// </summary>
    public class TenantUsageInfo {
        /// <summary>
        /// CDS tenant id
        /// </summary>
        public int TenantId { get; set; }
        /// <summary>
        /// Null conference room limits mean no limit is set.
        /// </summary>
        public int? MaxConferenceRooms { get; set; }
        public int? MinConferenceRooms { get; set; }
        public int CurrentConferenceRooms { get; set; }
        /// <summary>
        /// Channel counts are plain totals with no limits attached.
        /// </summary>
        public int TrunkChannels { get; set; }
        public int FaxServerChannels { get; set; }
        public ICollection<FeatureProfileUsageInfo> FeatureProfileUsage { get; set; }
    }
}
