using System;
using System.Configuration;

namespace FenreZo.SyslogTracing
{
    /// <summary>
    /// Makes the sender that the Syslog section asks for: "UDP" or "TCP" (case does not matter)
    /// to ServerName:Port; TCP goes over TLS when a client certificate is configured.
    /// </summary>
    public class SyslogMessageSenderFactory
    {
        private readonly SyslogConfiguration _configuration;
        private readonly bool _useTcp;

        public SyslogMessageSenderFactory(SyslogConfiguration configuration)
        {
            _configuration = configuration ?? throw new ArgumentNullException(nameof(configuration));
            string protocol = (configuration.CommunicationProtocol ?? string.Empty).Trim();
            if (string.Equals(protocol, "TCP", StringComparison.OrdinalIgnoreCase))
                _useTcp = true;
            else if (!string.Equals(protocol, "UDP", StringComparison.OrdinalIgnoreCase))
                throw new ConfigurationErrorsException("Unknown syslog CommunicationProtocol '" + protocol + "', expected UDP or TCP");
        }

        /// <summary>A new sender, connected where the transport needs it.</summary>
        public ISyslogMessageSender CreateSender()
        {
            if (_useTcp)
                return new SyslogTcpSender(_configuration.ServerName, _configuration.Port,
                    _configuration.ClientCertificatePath, _configuration.ClientCertificatePassword);
            return new SyslogUdpSender(_configuration.ServerName, _configuration.Port);
        }
    }
}
