/*
 * Wraps one shared client line manager object to set up and start the cloud connector tunnel:
 * reading and writing connector settings, storing a connector certificate, and waiting for the
 * tunnel to come up. StartCloudConnector runs the blocking Start poll on a thread-pool thread and
 * raises Connected once the status shows an established tunnel. Settings are passed through with
 * numeric casts between the view-model ConnectorUsageType and the library's connector type.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading.Tasks;

using IpPbx.CLMgrLib;
using IpPbx.Client.ViewModel.Enums;
using IpPbx.Cloud.Certificate.Model;

using NLog;

namespace IpPbx.Client.ClMgr.Login
{
    public class CloudConnector
    {
        private const int SecondsToWait = 4;

        /// <summary>
        /// Static, so every new CloudConnector replaces the one object all instances then use.
        /// </summary>
        private static ClientLineMgrClass clientLineManager;

        private static readonly Logger Trace = LogManager.GetCurrentClassLogger();

        public CloudConnector()
        {
            Trace.Debug(string.Empty);
            clientLineManager = new ClientLineMgrClass();
        }

        public event EventHandler Connected;

        /// <summary>
        /// Checks the status up to SecondsToWait times, sleeping one second after each miss, so it
        /// gives up after about four seconds and returns false. Connected is raised on the calling
        /// thread, which under StartCloudConnector is a thread-pool thread.
        /// </summary>
        private bool Start()
        {
            var tryCounter = 0;
            var ip = string.Empty;
            var status = 0;
            while (tryCounter < SecondsToWait)
            {
                tryCounter++;
                clientLineManager.GetCloudConnectorStatus(ref ip, ref status);

                if (status == (int)PubCLConnectorStatus.PubCLCONNECTOR_STATUS_TUNNEL_ESTABLISHED)
                {
                    Trace.Debug("Tunnel connected.");
                    if (Connected != null)
                    {
                        Connected(this, new EventArgs());
                    }
                    return true;
                }
                System.Threading.Thread.Sleep(1000);
            }
            return false;
        }

        /// <summary>
        /// Write-only: the address is only handed to the line manager and never read back here.
        /// </summary>
        public string CloudConnectorAddress
        {
            set
            {
                clientLineManager.CloudConnectorAddress = value;
            }
        }

        public bool UseLocalCloudConnector
        {
            get
            {
                // The library reports this as an integer, and any nonzero value counts as true.
                return clientLineManager.LocalCloudConnector != 0;
            }
        }

        public async Task<bool> StartCloudConnector()
        {
            return await Task.Run(() => Start());
        }

        /// <summary>
        /// Tenant domain, endpoint base URL and ports are read but discarded.
        /// </summary>
        public void GetCloudConnectorSettings(out ConnectorUsageType connectorUsageType, out string connectorBoxAddress,
            out string certificateService)
        {
            PubCLMgrConnectorType connectorType;
            string tenantDomain, connectorEndpointBaseUrl, connectorPorts;

            clientLineManager.GetCloudConnectorSettings(out connectorType, out connectorBoxAddress,
                out certificateService, out tenantDomain, out connectorEndpointBaseUrl, out connectorPorts);

            // Numeric cast, so the two enums must keep the same values.
            connectorUsageType = (ConnectorUsageType)connectorType;
        }

        public void SetCloudConnectorSettings(ConnectorUsageType connectorUsageType, string connectorBoxAddress,
            string certificateService, TenantConfigData tenantConfigData = null)
        {
            var connectorPorts = String.Empty;
            var tenantDomain = String.Empty;
            var connectorEndpointBaseUrl = String.Empty;

            // Without tenant data, all three tenant fields are sent as empty strings.
            if (tenantConfigData != null)
            {
                // Ports are joined with spaces, e.g. 443 and 8443 become "443 8443".
                connectorPorts = string.Join(" ", tenantConfigData.ConnectorPorts);
                tenantDomain = tenantConfigData.TenantDomain;
                connectorEndpointBaseUrl = tenantConfigData.ConnectorEndpoint;
            }

            clientLineManager.PutCloudConnectorSettings((PubCLMgrConnectorType)connectorUsageType, connectorBoxAddress,
                certificateService, tenantDomain, connectorEndpointBaseUrl, connectorPorts);
        }

        /// <summary>
        /// The password is copied into an unmanaged Unicode buffer only for the call, and the
        /// finally block zeroes and frees that buffer even if the save throws.
        /// </summary>
        public void SaveConnectorCertificate(byte[] certificate, SecureString pfxPassword)
        {
            IntPtr pwdUnmanaged = IntPtr.Zero;
            try
            {
                pwdUnmanaged = Marshal.SecureStringToGlobalAllocUnicode(pfxPassword);
                clientLineManager.SaveConnectorCertificate(certificate, Marshal.PtrToStringUni(pwdUnmanaged));
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(pwdUnmanaged);
            }
        }
    }
}
