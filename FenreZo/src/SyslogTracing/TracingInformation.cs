using System;

namespace FenreZo.SyslogTracing
{
    /// <summary>
    /// One trace line as it goes to the syslog server; serializable, so a remote listener can hand
    /// it on whole.
    /// </summary>
    [Serializable]
    public class TracingInformation
    {
        public string TracingMessage { get; set; }

        /// <summary>Time of the line, in UTC.</summary>
        public DateTime Date { get; set; }

        /// <summary>The name of the process that traced the line.</summary>
        public string ProcessId { get; set; }

        public string RequestId { get; set; }

        public override string ToString()
        {
            return TracingMessage;
        }
    }
}
