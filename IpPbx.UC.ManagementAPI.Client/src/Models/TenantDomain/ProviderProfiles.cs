/*
 * One provider profile; PortBundleType is a plain int here, not the enum.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class ProviderProfiles
    {
        public string ProviderId { get; set; }

        public string Name { get; set; }

        public int PortBundleType { get; set; }
    }
}
