/*
 * One tenant or add-on feature licence: feature name and id, amount, licence id, optional expiry,
 * licence type and a VersionLimit.
 */
using System;
using IpPbx.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade;

namespace IpPbx.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade
{
    public class FeatureLicenseInfo
    {
        public string FeatureName { get; set; }
        public string FeatureId { get; set; }
        public int Amount { get; set; }
        public string BssLicenseId { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string LicenseType { get; set; }
        public VersionLimit VersionLimit { get; set; }
    }
}
