/*
 * Holds device provisioning settings: the URL or automatic URL detection, a default admin
 * password, and the OpenVPN endpoint and server setup state.
 */
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;

namespace IpPbx.Rest.Domain.TenantDomain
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
