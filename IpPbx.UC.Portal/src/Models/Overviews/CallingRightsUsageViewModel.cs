/*
 * Holds display strings for one calling-rights usage row: a name, internal, public and alternative
 * numbers, mobile number, email address and feature profile, each a settable property, plus a
 * static factory taking a CallingRightsUsageModel.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.Portal.Models.Overviews {
    public class CallingRightsUsageViewModel {
        public string Name { get; set; }
        public string InternalNumbers { get; set; }
		public string PublicNumbers { get; set; }
        public string AlternativeNumbers { get; set; }
        public string MobileNumber { get; set; }
        public string EmailAddress { get; set; }
        public string FeatureProfile { get; set; }

        public static CallingRightsUsageViewModel FromModel(CallingRightsUsageModel model) {
            return new CallingRightsUsageViewModel();
        }
    }
}
