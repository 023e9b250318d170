/*
 * Exports filtered syslog entries as a CSV stream and lists PBX instance addresses across all log
 * tables. ToCSV builds SysLogFilter objects through the factory, rewrites any TenantId value as
 * eight uppercase hex digits, and then reads the tables in the order the repository lists them
 * until a shared row cap is reached. One row beyond the page size is fetched to detect overflow;
 * that row's timestamp becomes NextEntryDateTime, and the row itself is dropped. The remaining
 * entries are wrapped by the exporter provider and written, sorted by time, to a temporary file
 * stream that is returned to the caller.
 */
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.TenantDomain.Syslog.Filters;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace IpPbx.Rest.Domain.TenantDomain.Syslog
{
    public class SysLogDataExporter
    {
        private readonly ISysLogRepository sysLogRepository;
        private readonly ISysLogExporterProvider exporterProvider;
        private readonly ISysLogFilterFactory filterFactory;
        /// <summary>
        /// Page size plus one: up to 100,000 rows are returned, and the 100,001st only signals that
        /// more data exists.
        /// </summary>
        private const int limit = 100001;

        public SysLogDataExporter(ISysLogRepository sysLogRepository, ISysLogExporterProvider exporterProvider, ISysLogFilterFactory filterFactory)
        {
            this.sysLogRepository = sysLogRepository;
            this.exporterProvider = exporterProvider;
            this.filterFactory = filterFactory;
        }

        public SyslogExport ToCSV(List<SysLogFilterModel> filterModels)
        {
            var filters = GetFilters(filterModels);
            var tenantIdFilter = filters.FirstOrDefault(s => s.Name == SysLogFilterNames.TenantId);
            if (tenantIdFilter != null && tenantIdFilter.Value != null)
            {
                // {0:X08} renders an integral value as eight uppercase hex digits, e.g. 26 becomes
                // 0000001A, the form TenantIdFilter compares against.
                tenantIdFilter.Value = String.Format("{0:X08}", tenantIdFilter.Value);
            }
            DateTime? nextEntryDateTime = null;
            var entries = GetExportData(filters);
            // Reaching the limit means at least one row past the page, e.g. 100,001 rows keep the
            // first 100,000 and report the time of the last one read.
            if (entries.Count >= limit)
            {
                nextEntryDateTime = entries.Last().DateTime;
                entries = entries.Take(limit - 1).ToList();
            }

            var csvEntries = exporterProvider.GetCSVEntries(entries);
            var stream = GetStreamFromEntries(csvEntries);

            if (nextEntryDateTime != null)
            {
                // SpecifyKind only sets the Kind flag without converting the time, so the stored
                // value is declared UTC as it is.
                nextEntryDateTime = DateTime.SpecifyKind((DateTime)nextEntryDateTime, DateTimeKind.Utc);
            }

            return new SyslogExport()
            {
                Count = entries.Count,
                CsvEntries = stream,
                NextEntryDateTime = nextEntryDateTime
            };
        }

        /// <summary>
        /// Null models give an empty list, so the export runs unfiltered; any name the factory
        /// cannot map makes the whole call throw.
        /// </summary>
        private List<SysLogFilter> GetFilters(List<SysLogFilterModel> filterModels)
        {
            var filters = new List<SysLogFilter>();
            if (filterModels == null)
            {
                return filters;
            }

            filters = filterModels.Select(item => filterFactory.GetFilter(item.Name, item.Value)).ToList();
            if (filters.Any(s => s == null))
            {
                throw new Exception("Error occured when processing the filters");
            }
            return filters;
        }

        private Stream GetStreamFromEntries(List<SysLogEntryCSV> entries)
        {
            // DeleteOnClose removes the temporary file once the returned stream is disposed, so
            // the caller owns that stream and must dispose it.
            var streamWriter = new StreamWriter(new FileStream(Path.GetTempFileName(), FileMode.Create, FileAccess.ReadWrite, FileShare.None, 4096, FileOptions.DeleteOnClose));
            try
            {
                // The header order matches the ten fields that ToCsvEntry writes for each row.
                streamWriter.WriteLine("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}", "Date Time", "Host", "Program", "PID", "Severity", "CallId", "Function Name", "Tenant Name", "This Pointer", "Message");

                // Sorting happens here because rows arrive grouped by table, in table order.
                foreach (var syslog in entries.OrderBy(e => e.SyslogEntry.DateTime).Select(syslog => syslog.ToCsvEntry())) {
                    streamWriter.WriteLine(syslog);
                }

                // Flushing before rewinding is needed, or rows still buffered in the writer would
                // be missing from the stream the caller reads.
                streamWriter.Flush();
                streamWriter.BaseStream.Seek(0, SeekOrigin.Begin);
                return streamWriter.BaseStream;
            }
            catch
            {
                // On failure the writer and its file stream are disposed, which deletes the
                // temporary file before the exception is rethrown.
                streamWriter.Dispose();
                throw;
            }
        }

        private List<SysLogEntry> GetExportData(List<SysLogFilter> filters)
        {
            var logTableNames = sysLogRepository.GetLogTableNames().ToList();
            var entries = new List<SysLogEntry>();
            var tableLimit = limit;
            foreach (var logTableName in logTableNames)
            {
                var data = sysLogRepository.GetExportData(logTableName, filters, tableLimit).ToList();
                entries.AddRange(data);
                // Each table is asked only for the rows still missing, e.g. if the first table
                // yields 60,000 rows, the next may return at most 40,001.
                tableLimit = limit - entries.Count;

                if (tableLimit <= 0)
                {
                    break;
                }
            }

            return entries.ToList();
        }

        /// <summary>
        /// Merges the addresses from every table into a HashSet, dropping duplicates; the order of
        /// the returned list is not defined.
        /// </summary>
        public List<string> GetPbxInstanceAdresses()
        {            
            var logTableNames = sysLogRepository.GetLogTableNames().ToList();            
            var pbxInstancesAddresses = new HashSet<string>();
            foreach (var logTableName in logTableNames)
            {
                var instancesAddresses = sysLogRepository.GetPbxInstanceAddresses(logTableName);                
                pbxInstancesAddresses.UnionWith(instancesAddresses);
            }

            return pbxInstancesAddresses.ToList();
        }
    }
}
