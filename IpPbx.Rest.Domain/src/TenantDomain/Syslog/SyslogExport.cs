/*
 * Result of one CSV export page: the stream, its row count, and where the next page would start.
 */
using System;
using System.IO;

namespace IpPbx.Rest.Domain.TenantDomain.Syslog
{
    public class SyslogExport
    {
        public Stream CsvEntries { get; set; }
        public int Count { get; set; }    
        public DateTime? NextEntryDateTime { get; set; }
    }
}
