/*
 * Federation endpoint type, VPN server setup state and a flag for syncing federated display names.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class SystemConfigurationInfo
    {
        public FederationEndpointType FederationEndpointType { get; set; }

        public OpenVpnServerSetupState OpenVpnServerSetupState { get; set; }

        public bool SyncFederatedDisplayNames { get; set; }
    }
}
