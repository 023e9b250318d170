/*
 * Describes one change-log record: which attribute of which item changed, from what value to what,
 * by whom, and on which host and tenant.
 */
using System;

namespace IpPbx.Rest.Domain
{
    public class ChangeLogInfo
    {
        public long Id { get; set; }
        public int TenantId { get; set; }
        public string User { get; set; }
        /// <summary>
        /// Date is nullable, so a record may carry no timestamp.
        /// </summary>
        public DateTime? Date { get; set; }
        public bool BillingRelevant { get; set; }
        public int Kind { get; set; }
        public string ItemName { get; set; }
        public string OriginalValue { get; set; }
        public string OwnerName { get; set; }
        public string AttributeName { get; set; }
        public string HostName { get; set; }
        public string ModifiedValue { get; set; }
        public string Tenant { get; set; }
    }
}
