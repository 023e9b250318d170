/*
 * Device provisioning options: a URL or an auto-detect flag, a default admin password, and a VPN
 * endpoint and setup state.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class ProvisioningSettings
    {
        public string ProvisioningUrl { get; set; }

        public bool AutoDetectUrl { get; set; }

        public string DefaultAdminPassword { get; set; }

        public EndPoint OpenVpnEndpoint { get; set; }

        public OpenVpnServerSetupState OpenVpnServerSetupState { get; set; }
    }
}
