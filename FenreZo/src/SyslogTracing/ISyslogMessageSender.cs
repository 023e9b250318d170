using System;

namespace FenreZo.SyslogTracing
{
    /// <summary>Sends formatted syslog messages to the server over one transport.</summary>
    public interface ISyslogMessageSender : IDisposable
    {
        void Send(string message);
    }
}
