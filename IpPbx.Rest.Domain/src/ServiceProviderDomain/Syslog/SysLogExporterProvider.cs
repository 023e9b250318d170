/*
 * Turns syslog entries into CSV entries, one per entry and in the same order. Each entry's tenant
 * name comes from GetTenantName.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog
{
    using TorveRia;
    using System.Collections.Generic;
    using System.Linq;

    public class SysLogExporterProvider : ISysLogExporterProvider
    {
        private readonly LibManager libManager;
        static HashSet<int> invalidTenantIds = new HashSet<int>();

        public SysLogExporterProvider(LibManager libManager)
        {
            this.libManager = libManager;
        }

        public int GetTenantId(string tenantName)
        {
            return 0;
        }

        /// <summary>
        /// Text that parses as a decimal int goes to the int overload, which returns null. Any
        /// other text gives an empty string.
        /// </summary>
        private string GetTenantName(string tenantId)
        {
            int id;
            if(int.TryParse(tenantId, out id))
            {
                return this.GetTenantName(id);
            }
            return string.Empty;
        }
        private string GetTenantName(int tenantId)
        {
            return null;
        }

        public List<SysLogEntryCSV> GetCSVEntries(List<SysLogEntry> entries)
        {
            return entries
            .Select(entry => new {entry = entry, tenantName = this.GetTenantName(entry.TenantId)})
            .Select(a => new SysLogEntryCSV(a.entry, a.tenantName)).ToList();
        }
  }
}
