/*
 * Plain class holding one change log row: who made the change and from which host, the owner, item
 * and attribute concerned, the value before and after, and whether the change counts for billing.
 */
using System;

namespace IpPbx.Configuration.Model
{
    /// <summary>
    /// One entry of the administration change log.
    /// </summary>
    public class ChangeLogEntry
    {
        public int ChangeLogId { get; set; }
        public DateTime? Date { get; set; }
        public string User { get; set; }
        public string HostName { get; set; }
        public int Kind { get; set; }
        public bool BillingRelevant { get; set; }
        public string OwnerName { get; set; }
        public string ItemName { get; set; }
        public string AttributeName { get; set; }
        public string OriginalValue { get; set; }
        public string ModifiedValue { get; set; }
    }
}
