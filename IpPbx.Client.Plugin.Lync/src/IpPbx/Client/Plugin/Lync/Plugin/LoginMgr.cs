/*
 * Keeps LoginSettings in step with the cloud connector. The constructor reads the stored settings
 * once, and a successful VerifyAndSetConnectionSettings writes the connector first and then
 * replaces LoginSettings, so after either step both hold the same values.
 */
using System;
using IpPbx.Client.ClMgr.Login;
using IpPbx.Client.Plugin.Lync.Properties;
using IpPbx.Client.ViewModel;
using IpPbx.Client.ViewModel.Enums;
using IpPbx.Client.ViewModel.Interfaces;
using NLog;

namespace IpPbx.Client.Plugin.Lync.Plugin
{
    /// <summary>
    /// Holds the connection settings of the line manager's cloud connector and checks new ones
    /// before they are stored.
    /// </summary>
    public class LoginMgr : ILoginMgr
    {
        private static readonly Logger Trace = LogManager.GetCurrentClassLogger();
        private readonly CloudConnector cloudConnector;

        public LoginMgr()
        {
            cloudConnector = new CloudConnector();

            ConnectorUsageType connectorUsage;
            string connectorBoxAddress, certificateService;
            cloudConnector.GetCloudConnectorSettings(out connectorUsage, out connectorBoxAddress, out certificateService);
            LoginSettings = new LoginSettings { ConnectorUsage = connectorUsage, ConnectorBoxAddress = connectorBoxAddress, CertificateService = certificateService };
        }

        public LoginSettings LoginSettings { get; private set; }

        /// <summary>
        /// Auto needs both addresses, LocalCloudConnector the certificate service, ConnectorBox the
        /// box address; each must be a host name or IP address with an optional port.
        /// </summary>
        public string VerifyAndSetConnectionSettings(ConnectorUsageType connectorUsage, string certificateService, string connectorBoxAddress)
        {
            // With ConnectorBox, an empty certificate service still passes, because only the box
            // address is checked.
            if ((connectorUsage != ConnectorUsageType.ConnectorBox && !IsValidAddress(certificateService))
                || (connectorUsage != ConnectorUsageType.LocalCloudConnector && !IsValidAddress(connectorBoxAddress)))
            {
                Trace.Info("Invalid connection settings.");
                return Resources.InvalidServerAddress;
            }

            // This is reached only after validation passes, so an invalid input leaves both the
            // connector and LoginSettings unchanged.
            cloudConnector.SetCloudConnectorSettings(connectorUsage, connectorBoxAddress, certificateService);
            LoginSettings = new LoginSettings { ConnectorUsage = connectorUsage, ConnectorBoxAddress = connectorBoxAddress, CertificateService = certificateService };
            // Null tells the caller that the check passed.
            return null;
        }

        private static bool IsValidAddress(string address)
        {
            Uri uri;
            return !string.IsNullOrEmpty(address)
                   && address.IndexOfAny(new[] { '/', '?', '#', '@', ' ' }) < 0
                   && Uri.TryCreate("https://" + address, UriKind.Absolute, out uri)
                   && Uri.CheckHostName(uri.Host) != UriHostNameType.Unknown;
        }
    }
}
