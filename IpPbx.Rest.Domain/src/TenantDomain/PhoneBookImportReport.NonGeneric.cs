/*
 * Tally of a phone book import: items that failed, were added, updated or skipped, renamed items
 * keyed by string, and a count of deletions. The constructor creates every list and the map empty,
 * so callers can add directly. Deleted holds only a number, not items.
 */
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class PhoneBookImportReport
    {
        public PhoneBookImportReport()
        {
            Failed = new List<PhoneBookItemInfo>();
            Added = new List<PhoneBookItemInfo>();
            Updated = new List<PhoneBookItemInfo>();
            Skipped = new List<PhoneBookItemInfo>();
            Renamed = new Dictionary<string, PhoneBookItemInfo>();
        }


        public int Deleted { get; set; }
        public List<PhoneBookItemInfo> Failed { get; set; }
        public List<PhoneBookItemInfo> Added { get; set; }
        public List<PhoneBookItemInfo> Updated { get; set; }
        public Dictionary<string, PhoneBookItemInfo> Renamed { get; set; }
        public List<PhoneBookItemInfo> Skipped { get; set; }
    }
}
