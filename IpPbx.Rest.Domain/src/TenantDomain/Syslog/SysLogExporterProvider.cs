/*
 * Turns syslog entries into SysLogEntryCSV rows, one per entry and in input order, pairing each
 * with the name GetTenantName yields. SysLogDataExporter calls GetCSVEntries after fetching and
 * trimming the entries.
 */
using System.Collections.Generic;
using System.Linq;
using TorveRia;

namespace IpPbx.Rest.Domain.TenantDomain.Syslog
{
    public class SysLogExporterProvider : ISysLogExporterProvider
    {
        private readonly LibManager libManager;

        public SysLogExporterProvider(LibManager libManager)
        {
            this.libManager = libManager;
        }
        public int GetTenantId(string tenantName)
        {
            return 0;
        }
        private string GetTenantName()
        {
            return string.Empty;
        }

        public List<SysLogEntryCSV> GetCSVEntries(List<SysLogEntry> entries) {
            return entries.Select(entry => new { entry, tenantName = GetTenantName() })
                .Select(c => new SysLogEntryCSV(c.entry, c.tenantName)).ToList();
        }
    }
}
