/*
 * Pairs one syslog entry with a tenant name and renders it as a CSV line. Only the message field
 * gets quoting and escaping; all other fields are written as they are.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog
{
    using System;
    using System.Linq;

    public class SysLogEntryCSV
    {
        public SysLogEntryCSV(SysLogEntry entry, string tenantName = null)
        {
            this.SyslogEntry = entry;
            this.TenantName = tenantName;
        }
        public SysLogEntry SyslogEntry { get; private set; }

        public string TenantName { get; private set; }

        /// <summary>
        /// Expects non-null text, because null would throw on Contains.
        /// </summary>
        private string AddEscapeSequenceInCsvField(string data)
        {
            char[] charsGivingEscapeSequence = new char[] {',', '\n', '\r', '"'};

            // Example: a"b becomes a""b here and is wrapped in quotes below.
            if (data.Contains("\""))
            {
                // Example: a"b becomes "a""b", as quotes trigger wrapping too.
                data = data.Replace("\"", "\"\""); // add another double quote to escape it
            }

            // A comma, line break or quote forces quoting, so a,b becomes "a,b".
            if (data.IndexOfAny(charsGivingEscapeSequence) >= 0)
            {
                data = '"' + data +'"';
            }

            return data;

        }
        public string ToCsvEntry()
        {
            // DateTime uses its default ToString, so the text depends on the current culture.
            return $"{this.SyslogEntry.DateTime},{this.SyslogEntry.Host},{this.SyslogEntry.Program},{this.SyslogEntry.PID},{this.SyslogEntry.Severity},{this.SyslogEntry.CallId},{this.SyslogEntry.FunctionName},{this.TenantName},{this.SyslogEntry.ThisPointer},{this.AddEscapeSequenceInCsvField(this.SyslogEntry.Message)}";
        }
    }
}
