/*
 * Reports a global phone book import: a count of deleted items and arrays of failed, added,
 * updated and skipped items.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class PhoneBookImportReportIpPbxRestDomainTenantDomainGlobalPhoneBookItemInfo
    {
        public int Deleted { get; set; }

        public GlobalPhoneBookItemInfo[] Failed { get; set; }

        public GlobalPhoneBookItemInfo[] Added { get; set; }

        public GlobalPhoneBookItemInfo[] Updated { get; set; }

        /// <summary>
        /// Typed as object, so its shape is left to whatever fills it.
        /// </summary>
        public object Renamed { get; set; }

        public GlobalPhoneBookItemInfo[] Skipped { get; set; }
    }
}
