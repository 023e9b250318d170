/*
 * Runs raw PostgreSQL statements for syslog data through an Entity Framework context. It lists the
 * log tables that share a configured name prefix, counts, trims, drops and exports their rows, and
 * lists distinct hosts. Table names go into the SQL text, while dates and filter arguments travel
 * as Npgsql parameters. CanDropTable decides from a table's yyyyMMdd name suffix whether the table
 * lies before a deletion date. The repository disposes its context, including one passed to the
 * constructor.
 */
using Npgsql;
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;

namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog
{
    public class SysLogRepository : ISysLogRepository, IDisposable
    {
        private SysLogDbContextBase context;

        /// <summary>
        /// The SysLogDbContext created here opens a second context to list tables when its model is
        /// first built.
        /// </summary>
        public SysLogRepository(string connectionString)
        {
            context = new SysLogDbContext(connectionString);
        }

        public SysLogRepository(SysLogDbContextBase context)
        {
            this.context = context;
        }

        public IEnumerable<string> GetLogTableNames()
        {
            // The prefix comes from the SyslogTableNamePrefix app setting; any % or _ inside it
            // also acts as a LIKE wildcard.
            var tableNamePrefix = ConfigurationManager.AppSettings["SyslogTableNamePrefix"];

            const string sqlCommand = @"SELECT table_name FROM information_schema.tables 
                                            WHERE table_name like :prefix ORDER BY table_name";

            var sqlParameter = new NpgsqlParameter(":prefix", DbType.String) { Value = tableNamePrefix + "%" };
            // ToList runs the query at once, so the returned list stays usable after the context
            // is disposed.
            return context.Database.SqlQuery<string>(sqlCommand, sqlParameter).ToList();
        }

        public int RemoveOlderEntries(string tableName, DateTime date)
        {
            // The subquery selects the datetimes below date, so the net effect is to delete rows
            // dated strictly before date; the return value is the number of affected rows.
            var sqlCommand = string.Format(
                "DELETE FROM public.{0} WHERE datetime in (SELECT datetime FROM public.{0} WHERE datetime < :date)",
                tableName);
            var sqlParameter = new NpgsqlParameter(":date", DbType.DateTime) { Value = date };
            return context.Database.ExecuteSqlCommand(sqlCommand, sqlParameter);
        }

        public long GetItemsCount(string tableName)
        {
            var sqlCommand = string.Format("SELECT count(*) FROM public.{0}", tableName);
            // count(*) yields a PostgreSQL bigint, hence the long result.
            return context.Database.SqlQuery<long>(sqlCommand).First();
        }

        public void RemoveTable(string tableName)
        {
            var sqlCommand = string.Format("DROP TABLE public.{0}", tableName);
            context.Database.ExecuteSqlCommand(sqlCommand);
        }

        public IEnumerable<SysLogEntry> GetExportData(string tableName, List<SysLogFilter> filters, int limit)
        {
            var sqlCommand = CreateSyslogExportCommand(tableName, filters, limit);
            // Parameters are collected in the same order as the filters whose CommandText refers
            // to them.
            var sqlParameters = filters.Select(i => i.Parameter).ToArray();
            // The SqlQuery result is deferred: it runs only when enumerated, so the context must
            // still be open at that time.
            return context.Set<SysLogEntry>().SqlQuery(sqlCommand, sqlParameters).AsEnumerable();
        }

        public IEnumerable<string> GetPbxInstanceAddresses(string tableName)
        {
            // The recursive query walks hosts in ascending order, starting from MIN(host) and
            // taking the next larger host at each step until none remains; for hosts a, a, b it
            // yields a, b and a closing NULL.
            var sqlCommand = string.Format(
                "WITH RECURSIVE t(n) AS ( SELECT MIN(host) FROM {0} UNION SELECT (SELECT host FROM {0} WHERE host > n ORDER BY host LIMIT 1) FROM t WHERE n IS NOT NULL) SELECT n FROM t;",
                tableName);
            // The closing NULL row and any empty host are removed after loading.
            return context.Database.SqlQuery<string>(sqlCommand).ToList().Where(x => !string.IsNullOrEmpty(x)).ToList();
        }

        /// <summary>
        /// With no filters, no WHERE is added; for filters f1 and f2 on table t with limit n, the
        /// text becomes SELECT * FROM t WHERE f1 AND f2 ORDER BY datetime LIMIT n.
        /// </summary>
        private string CreateSyslogExportCommand(string tableName, List<SysLogFilter> filters, int limit)
        {
            var sqlCommand = new StringBuilder();
            sqlCommand.Append("SELECT * FROM ");
            sqlCommand.Append(tableName);

            if (filters.Count > 0)
            {
                sqlCommand.Append(" WHERE ");
            }

            foreach (var filter in filters)
            {
                sqlCommand.Append(filter.CommandText);
                sqlCommand.Append(" AND ");
            }

            var ret = sqlCommand.ToString();
            // The loop appends AND after every filter, so the last one is cut off here.
            if (ret.EndsWith(" AND "))
            {
                ret = ret.Substring(0, ret.Length - " AND ".Length);
            }

            ret += " ORDER BY datetime ";
            ret += string.Format(" LIMIT {0}", limit);
            return ret;
        }

        public bool CanDropTable(string tableName, DateTime deletionDate)
        {
            if (string.IsNullOrEmpty(tableName))
            {
                logger.TraceError("CanDropTable", "Empty table name");
                return false;
            }

            logger.TraceInfo("CanDropTable", "Considering dropping table: {0}", tableName);

            var tableNamePrefix = ConfigurationManager.AppSettings["SyslogTableNamePrefix"];
            // The name must be longer than the prefix so that a date suffix remains.
            if (tableNamePrefix.Length >= tableName.Length)
            {
                logger.TraceInfo("CanDropTable", "Table won't be dropped, invalid name: {0}", tableName);
                return false;
            }

            var tableDateString = tableName.Substring(tableNamePrefix.Length);
            // Dropping the time part makes the check day-based: a table whose suffix day equals
            // deletionDate's day is kept, and only earlier days qualify.
            var deletionDateOnly = new DateTime(deletionDate.Year, deletionDate.Month, deletionDate.Day);
            DateTime tableDate;

            // The suffix must be exactly eight digits in yyyyMMdd form; anything else keeps the
            // table.
            if (!DateTime.TryParseExact(tableDateString, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out tableDate))
            {
                logger.TraceInfo("CanDropTable", "Table won't be dropped, invalid date: {0}", tableDateString);
                return false;
            }

            logger.TraceInfo("CanDropTable", "Table date: {0}, actual deletion date {1}", tableDate, deletionDateOnly);

            if (tableDate < deletionDateOnly)
            {
                logger.TraceInfo("CanDropTable", "Table {0} can be dropped", tableName);
                return true;
            }

            logger.TraceInfo("CanDropTable", "Table {0} won't be dropped", tableName);
            return false;
        }

        public void Dispose()
        {
            if (context != null)
            {
                // The context is disposed even when it came from the caller, so a passed-in
                // context must not be used afterwards.
                context.Dispose();
            }
        }

        /// <summary>
        /// Shared static tracer on the Mgmt trace switch, used by CanDropTable.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(SysLogRepository), true);
    }
}
