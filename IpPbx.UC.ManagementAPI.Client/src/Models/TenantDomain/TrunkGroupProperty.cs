/*
 * A named boolean property of a trunk group.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class TrunkGroupProperty
    {
        public string Name { get; set; }
        public bool BoolValue { get; set; }
    }
}
