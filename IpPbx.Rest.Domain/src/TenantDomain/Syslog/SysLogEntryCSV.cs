/*
 * Wraps a syslog entry and a tenant name and formats them as one CSV line. ToCsvEntry writes ten
 * comma-separated fields in the same order as the exporter's header. Only Message passes through
 * the escaping helper, so it must not be null, since the helper calls Contains on it.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Syslog
{
    public class SysLogEntryCSV
    {
        public SysLogEntryCSV(SysLogEntry entry, string tenantName = null)
        {
            SyslogEntry = entry;
            TenantName = tenantName;
        }

        public SysLogEntry SyslogEntry { get; private set; }

        public string TenantName { get; private set; }

        /// <summary>
        /// Doubles embedded quotes and wraps in quotes when a quote, comma or line break is present, e.g.
        /// a,"b" becomes "a,""b""".
        /// </summary>
        private string AddEscapeSequenceInCsvField(string data)
        {
            // Quotes are doubled first and the wrap check runs afterwards, so quotes still trigger
            // wrapping, e.g. say "hi" becomes "say ""hi""".
            char[] characters = { ',', '\n', '\r', '"' };
            if (data.Contains("\""))
            {
                data = data.Replace("\"", "\"\"");
            }
            if (data.IndexOfAny(characters) >= 0)
            {
                data = "\"" + data + "\"";
            }

            return data;
        }

        public string ToCsvEntry()
        {
            // DateTime is formatted with the current culture's default format, so the text of that
            // column varies with the thread culture.
            return string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                SyslogEntry.DateTime,
                SyslogEntry.Host,
                SyslogEntry.Program,
                SyslogEntry.PID,
                SyslogEntry.Severity,
                SyslogEntry.CallId,
                SyslogEntry.FunctionName,
                TenantName,
                SyslogEntry.ThisPointer,
                AddEscapeSequenceInCsvField(SyslogEntry.Message)
            );
        }
    }
}
