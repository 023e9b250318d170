/*
 * Bundles federation endpoint type, OpenVPN server setup state and whether federated display names
 * are synchronized.
 */
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Configuration.Model.Info
{
    public class SystemConfigurationInfo
    {
        public FederationEndpointType FederationEndpointType { get; set; }
        public OpenVpnServerSetupState OpenVpnServerSetupState { get; set; }
        public bool SyncFederatedDisplayNames { get; set; }
    }
}
