/*
 * Exports syslog entries as CSV in pages of at most 100000 rows. ToCSV turns the request filters
 * into SysLogFilter objects through the factory and reformats a TenantId filter. It then collects
 * matching rows across all log tables up to one row beyond the page size and lets the exporter
 * provider attach tenant names. Finally it writes the rows to a self-deleting temp file. If the
 * extra row was found, its timestamp is returned so a following export can continue from there.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;

    public class SysLogDataExporter
    {
        /// <summary>
        /// One more than the page size, so a returned 100001st row shows that more entries exist
        /// without a separate count query.
        /// </summary>
        const int limit = 100000 + 1;
        private readonly ISysLogRepository sysLogRepository;
        private readonly ISysLogExporterProvider exporterProvider;
        private readonly ISysLogFilterFactory filterFactory;

        /// <summary>
        /// New SysLog Data Exporter object.
        /// </summary>
        /// <param name="sysLogRepository"></param>
        public SysLogDataExporter(ISysLogRepository sysLogRepository, ISysLogExporterProvider exporterProvider, ISysLogFilterFactory filterFactory)
        {
            this.sysLogRepository = sysLogRepository;
            this.exporterProvider = exporterProvider;
            this.filterFactory = filterFactory;
        }

        /// <summary>
        /// Returns syslog entries as stream
        /// </summary>
        /// <param name="filterModels"></param>
        /// <returns></returns>
        public SyslogExport ToCSV(List<SysLogFilterModel> filterModels)
        {
            List<SysLogFilter> filters = GetFilters(filterModels);

            SysLogFilter f = filters.FirstOrDefault(s => s.Name == SysLogFilterNames.TenantId);
            if (f != null && f.Value != null)
            {
                // The filter object is changed before the query runs. An integral value becomes
                // eight uppercase hex digits, so 255 becomes "000000FF".
                f.Value = string.Format("{0:X08}", f.Value);
            }
            DateTime? nextEntryDateTime = null;
            List<SysLogEntry> exportData = GetExportData(filters);

            // Example: 100001 rows come back, so the timestamp of the last row fetched is kept and
            // only the first 100000 are exported.
            if(exportData.Count >= limit)
            {
                nextEntryDateTime = exportData.Last().DateTime;
                exportData = exportData.Take(100000).ToList();
            }

            List<SysLogEntryCSV> csvEntries = this.exporterProvider.GetCSVEntries(exportData);
            Stream stream = GetStreamFromEntries(csvEntries);
            if(nextEntryDateTime.HasValue)
            {
                // Marks the value as UTC without shifting its clock time.
                nextEntryDateTime = DateTime.SpecifyKind(nextEntryDateTime.Value, DateTimeKind.Utc);
            }
            // Count is the number of exported rows, at most 100000, not the total number that
            // matched.
            return new SyslogExport()
            {
                Count = exportData.Count,
                CsvEntries = stream,
                NextEntryDateTime = nextEntryDateTime
            };
        }

        /// <summary>
        /// A null list gives no filters, which means no filtering. The factory already throws on an
        /// unknown name, so the null check only catches a factory that returns null.
        /// </summary>
        private List<SysLogFilter> GetFilters(List<SysLogFilterModel> filterModels)
        {
            List<SysLogFilter> filters = new List<SysLogFilter>();
            if (filterModels == null)
            {
                return filters;
            }

            filters = filterModels.Select(item => this.filterFactory.GetFilter(item.Name, item.Value)).ToList();
            if (filters.Any(s => s == null))
            {
                throw new Exception("Error occured when processing the filters");
            }
            return filters;
        }

        private Stream GetStreamFromEntries(List<SysLogEntryCSV> entries)
        {
            // The temp file is deleted when the returned stream is closed, so the caller owns the
            // returned stream and must dispose it.
            FileStream fileStream = new FileStream(Path.GetTempFileName(), FileMode.Create, FileAccess.ReadWrite, FileShare.None, 4096, FileOptions.DeleteOnClose);
            // On failure the stream is disposed, which also deletes the temp file, and the
            // exception is rethrown.
            try
            {
                // The writer is not disposed, because disposing it would close the stream and
                // delete the file before the caller reads it.
                var writer = new StreamWriter(fileStream);
                // The header names the ten columns in the same order that ToCsvEntry writes them.
                writer.WriteLine($"{"Date Time"}, {"Host"}, {"Program"}, {"PID"}, {"Severity"}, {"CallId"}, {"Function Name"}, {"Tenant Name"}, {"This Pointer"}, {"Message"}");
                // Sorting here makes the file chronological whatever order the tables were read
                // in.
                var entriesCsv = from e in entries orderby e.SyslogEntry.DateTime select e.ToCsvEntry();
                foreach (var entry in entriesCsv)
                    writer.WriteLine(entry);
                writer.Flush();
                // Rewinds the stream so the caller reads from the first byte.
                writer.BaseStream.Seek(0, SeekOrigin.Begin);
                return writer.BaseStream;
            }
            catch
            {
                fileStream.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Each table is asked only for the rows still missing. Example: the first table returns
        /// 60000, so the quota becomes 40001. If the second table returns 40001, the total reaches
        /// 100001, the quota drops to 0 and the loop stops.
        /// </summary>
        private List<SysLogEntry> GetExportData(List<SysLogFilter> filters)
        {
            List<string> tableNames = this.sysLogRepository.GetLogTableNames().ToList();
            List<SysLogEntry> syslogEntries = new List<SysLogEntry>();

            int limitValue = limit;
            foreach (string tableName in tableNames)
            {
                List<SysLogEntry> entries = this.sysLogRepository.GetExportData(tableName, filters, limitValue).ToList();
                syslogEntries.AddRange(entries);
                limitValue = limit - syslogEntries.Count;
                if (limitValue <= 0)
                {
                    break;
                }
            }

            return syslogEntries.ToList();
        }

        /// <summary>
        /// Collects the PBX instance addresses found across every log table. The HashSet drops
        /// duplicates, so the list order is not defined.
        /// </summary>
        public List<string> GetPbxInstanceAdresses()
        {
            List<string> tableNames = this.sysLogRepository.GetLogTableNames().ToList();
            HashSet<string> ipAddresses = new HashSet<string>();

            foreach (var tableName in tableNames)
            {
                var pbxInstanceAddresses = this.sysLogRepository.GetPbxInstanceAddresses(tableName);
                ipAddresses.UnionWith(pbxInstanceAddresses);
            }

            return ipAddresses.ToList();
        }
    }
}
