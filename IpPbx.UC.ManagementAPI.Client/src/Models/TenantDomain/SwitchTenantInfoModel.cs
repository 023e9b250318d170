/*
 * One tenant entry: id, reseller id, name, an accessible flag, version, SCU string and domain.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class SwitchTenantInfoModel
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
