/*
 * Row shape for a syslog table as read through Entity Framework; Message carries the Key
 * attribute, so EF identifies rows by their message text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain.Syslog
{
    public class SysLogEntry
    {
        public DateTime DateTime { get; set; }

        public string Host { get; set; }

        public string Program { get; set; }

        public string PID { get; set; }

        public string Severity { get; set; }

        [Key]
        public string Message { get; set; }

        public string TenantId { get; set; }

        public string CallId { get; set; }

        public string FunctionName { get; set; }

        public string ThisPointer { get; set; }
    }
}
