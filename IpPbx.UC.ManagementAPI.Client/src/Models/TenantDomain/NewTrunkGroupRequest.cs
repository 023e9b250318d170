/*
 * Four strings to create a trunk group; PortBundleType is a string here, unlike the enum used in
 * TrunkGroup.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class NewTrunkGroupRequest
    {
        public string LocationName { get; set; }

        public string Name { get; set; }

        public string PortBundleType { get; set; }

        public string ProviderId { get; set; }
    }
}
