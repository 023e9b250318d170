/*
 * A peer entity: type string, site id, entity id, name and description.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class SignalRelationPeer
    {
        public string EntityType { get; set; }

        public int SiteId { get; set; }

        public int EntityId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }
    }
}
