/*
 * Holds one note plus who created and last modified it and when; only the modification time is
 * nullable.
 */
using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class AdminNote
    {
        public int Id { get; set; }
        public string CreatedBy { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
        public string LastModifiedBy { get; set; }
        public DateTimeOffset? LastModifiedAt { get; set; }
        public string Note { get; set; }
    }
}
