/*
 * Result of one CSV export: the stream, the number of rows written, and where a next export could
 * start.
 */
using System;
using System.IO;

namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog
{
    public class SyslogExport
    {
        public Stream CsvEntries { get; set; }

        public int Count { get; set; }

        /// <summary>
        /// Null when every matching entry fit into this export.
        /// </summary>
        public DateTime? NextEntryDateTime { get; set; }
    }
}
