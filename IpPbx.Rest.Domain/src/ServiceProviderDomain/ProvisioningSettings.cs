/*
 * Provisioning URL, whether the URL is auto-detected, and the default admin password.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public class ProvisioningSettings
    {
        public string ProvisioningUrl { get; set; }
        public bool AutoDetectUrl { get; set; }
        public string DefaultAdminPassword { get; set; }
    }
}
