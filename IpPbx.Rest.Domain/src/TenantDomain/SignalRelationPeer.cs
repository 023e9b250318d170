using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using TorroTia.Enums;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// The other end of a signal relation, identified by site and entity ID.
    /// </summary>
    public class SignalRelationPeer
    {
        /// <summary>
        /// Kind of entity
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public QualilifiedEntityType EntityType { get; set; }

        /// <summary>
        /// Id of site
        /// </summary>
        public int SiteId { get; set; }

        /// <summary>
        /// Id of entity
        /// </summary>
        public int EntityId { get; set; }

        /// <summary>
        /// The name of a user, group or trunk
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The description of a group (in case of user or trunk null)
        /// </summary>
        public string Description { get; set; }
    }
}
