/*
 * Usage figures for one feature profile: its id and display name, optional user limits and the
 * current user count.
 */
using TorveRia.Proxies.FeatureProfiles;

namespace IpPbx.Rest.Domain.ResellerDomain {
    public class FeatureProfileUsageInfo {

        public int FeatureProfileId { get; set; }
        public string DisplayName { get; set; }
        public int? MaxUsers { get; set; }
        public int? MinUsers { get; set; }
        public int CurrentUsers { get; set; }
    }
}
