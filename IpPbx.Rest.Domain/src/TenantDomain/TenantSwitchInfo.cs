/*
 * Describes a tenant by ID, reseller ID, name, version, SCU and domain, with a flag saying whether
 * it is accessible.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class TenantSwitchInfo
    {
        public int Id { get; set; }

        public int ResellerId { get; set; }

        public string Name { get; set; }

        public bool Accessible { get; set; }

        public string Version { get; set; }

        public string SCU { get; set; }

        public string Domain { get; set; }
    }
}
