/*
 * Describes a bot link: its port bundle and routing entry, name, extension, enabled flag, and
 * optional user, location and group restriction values.
 */
namespace IpPbx.Configuration.Model.Entities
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
