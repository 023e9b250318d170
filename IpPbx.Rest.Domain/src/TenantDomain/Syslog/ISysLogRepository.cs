/*
 * Data access over a set of syslog tables: every method except Dispose takes a table name, so
 * callers first list tables with GetLogTableNames and then query, count, prune or drop each one.
 * Implementations are disposable.
 */
using System;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.TenantDomain.Syslog
{
    public interface ISysLogRepository  : IDisposable
    {
        IEnumerable<string> GetLogTableNames();

        int RemoveOlderEntries(string tableName, DateTime date);

        long GetItemsCount(string tableName);

        void RemoveTable(string tableName);

        IEnumerable<SysLogEntry> GetExportData(string tableName, List<SysLogFilter> filters, int limit);

        IEnumerable<string> GetPbxInstanceAddresses(string tableName);

        bool CanDropTable(string tableName, DateTime deletionDate);
    }
}
