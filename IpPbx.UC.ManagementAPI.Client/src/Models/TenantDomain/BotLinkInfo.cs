/*
 * Describes one link entry by its two ids, name, extension and enabled flag; each of the three
 * restrictions is a nullable int and may be absent.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class BotLinkInfo
    {
        public int PortBundleId { get; set; }
        public int RoutingEntryId { get; set; }
        public string Name { get; set; }
        public string Extension { get; set; }
        public bool Enabled { get; set; }
        public int? UserRestriction { get; set; }
        public int? LocationRestriction { get; set; }
        public int? GroupRestriction { get; set; }
    }
}
