/*
 * Licence summary: connection, document and licensed-until dates, serial number, server type, and
 * arrays of profile, tenant feature and user add-on feature licences.
 */
using System;
using IpPbx.UC.ManagementAPI.Client.Models.System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TorveRia.WSAdminFacade
{
    public class LicenseInfoCollections
    {
        public DateTime? LastConnectedAt { get; set; }
        /// <summary>
        /// Uses NullableTorveRiaWsAdminFacadeDateTimeOffset, a class, so it can be null like the
        /// DateTime? fields beside it.
        /// </summary>
        public NullableTorveRiaWsAdminFacadeDateTimeOffset LicenseDocumentDate { get; set; }
        public DateTime? LicensedUntil { get; set; }
        public ProfileLicenseInfo[] ProfileLicenses { get; set; }
        public string SerialNumber { get; set; }
        public string ServerType { get; set; }
        public FeatureLicenseInfo[] TenantFeatureLicenses { get; set; }
        public FeatureLicenseInfo[] UserAddOnFeatureLicenses { get; set; }
    }
}
