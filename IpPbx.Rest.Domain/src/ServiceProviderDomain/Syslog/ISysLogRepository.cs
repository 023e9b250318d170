/*
 * Disposable access to syslog tables: list table names, count items, remove entries older than a
 * date and return a count, drop a table or check whether it may be dropped, export filtered
 * entries up to a limit, and list instance addresses.
 */
using System;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog
{
    public interface ISysLogRepository : IDisposable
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
