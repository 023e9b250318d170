/*
 * Groups license details for one product and version with permanent, limited and expired counts.
 * Nothing checks that the counts match the detail array.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class RegisteredLicenseGroup
    {
        public string ProductType { get; set; }

        public string VersionNumber { get; set; }

        public int PermanentCount { get; set; }

        public int LimitedCount { get; set; }

        public int ExpiredCount { get; set; }

        public RegisteredLicense[] LicenseDetails { get; set; }
    }
}
