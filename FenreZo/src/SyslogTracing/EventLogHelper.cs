using System;
using System.Diagnostics;

namespace FenreZo.SyslogTracing
{
    /// <summary>
    /// Reports of the syslog listener itself go to the Windows event log, since the trace may be
    /// the thing that fails. A failure to write there is ignored.
    /// </summary>
    public static class EventLogHelper
    {
        private const string Source = "IpPbxCDS";

        /// <summary>The name of the traced process, put before each report.</summary>
        public static string ProcessName { get; set; }

        public static void WriteToEventLog(string message, EventLogEntryType type = EventLogEntryType.Information)
        {
            try
            {
                EventLog.WriteEntry(Source, string.IsNullOrEmpty(ProcessName) ? message : ProcessName + ": " + message, type);
            }
            catch (Exception)
            {
                // No event log, or no right to write to it.
            }
        }
    }
}
