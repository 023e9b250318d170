/*
 * Licence for a feature profile: display name, profile ids, amount, licence id, optional expiry,
 * type and VersionLimit, the same licence fields as FeatureLicenseInfo.
 */
using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade;

public class ProfileLicenseInfo
{
    public string ProfileDisplayName { get; set; }
    public string FeatureProfileBssId { get; set; }
    public string GlobalFeatureProfileId { get; set; }
    public int Amount { get; set; }
    public string BssLicenseId { get; set; }
    public DateTime? ExpirationDate { get; set; }
    public string LicenseType { get; set; }
    public VersionLimit VersionLimit { get; set; }
}
