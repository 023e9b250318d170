/*
 * Defines a configuration section that holds the syslog server name, transport, port, client
 * certificate settings and reconnect interval, each with a default that applies when its attribute
 * is missing. SyslogTraceListener looks this section up by name and hands it to the sender factory
 * and the message dispatcher.
 */
using System.Configuration;
using FenreZo;

namespace FenreZo
{
    /// <summary>
    /// System Logging Protocol configurator
    /// </summary>
    public class SyslogConfiguration : ConfigurationSection
    {
        public SyslogConfiguration()
        {
        }

        [ConfigurationProperty("ServerName", DefaultValue = "localhost")]
        public string ServerName
        {
            get { return (string) this["ServerName"]; }
            set { this["ServerName"] = value; }
        }

        [ConfigurationProperty("CommunicationProtocol", DefaultValue = "UDP")]
        public string CommunicationProtocol
        {
            get { return (string) this["CommunicationProtocol"]; }
            set { this["CommunicationProtocol"] = value; }
        }

        /// <summary>
        /// The configuration system converts the string default to int, so a missing attribute
        /// yields 514.
        /// </summary>
        [ConfigurationProperty("Port", DefaultValue = "514")]
        public int Port
        {
            get { return (int) this["Port"]; }
            set { this["Port"] = value; }
        }

        [ConfigurationProperty("ClientCertificatePath", DefaultValue = "")]
        public string ClientCertificatePath
        {
            get { return (string)this["ClientCertificatePath"]; }
            set { this["ClientCertificatePath"] = value; }
        }

        // <summary>
        // Gets client certification password
        // </summary>
        [ConfigurationProperty("ClientCertificatePassword", DefaultValue = "")]
        public string ClientCertificatePassword
        {
            get { return (string)this["ClientCertificatePassword"]; }
            set { this["ClientCertificatePassword"] = value; }
        }

        // <summary>
        // Gets reconnect interval - time period in seconds used to re-connect if connection was lost
        // </summary>
        [ConfigurationProperty("ReconnectInterval", DefaultValue = "30")]
        public int ReconnectInterval
        {
            get { return (int)this["ReconnectInterval"]; }
            set { this["ReconnectInterval"] = value; }
        }

        /// <summary>
        /// Returning false lets the setters change values at run time; on a read-only section they
        /// would throw.
        /// </summary>
        public override bool IsReadOnly()
        {
            return false;
        }

        public override string ToString()
        {
            return $"{CommunicationProtocol}://{ServerName}:{Port}";
        }
    }
}
