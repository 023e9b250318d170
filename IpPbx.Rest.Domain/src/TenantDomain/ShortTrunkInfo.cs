using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Model for a trunk without port/channel-assignments.
    /// </summary>
    public class ShortTrunkInfo : DomainObject
    {
        /// <summary>
        /// The name of the trunk.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Additional information about the trunk.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Port Bundle Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Whether the trunk is enabled or not.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Maximum concurrent calls in either direction.
        /// </summary>
        public int MaxCalls { get; set; }

        /// <summary>
        /// Maximum incoming concurrent calls.
        /// </summary>
        public int MaxIncomingCalls { get; set; }

        /// <summary>
        /// Maximum outgoing concurrent calls.
        /// </summary>
        public int MaxOutgoingCalls { get; set; }

        /// <summary>
        /// Type of connection used by the trunk.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public TrunkType ConnectionType { get; set; }

        /// <summary>
        /// Gets whether the trunk is logged on to the PBX.
        /// </summary>
        public bool LoggedOn { get; set; }

        /// <summary>
        /// Id of the Trunk Group the Trunk belongs to.
        /// </summary>
        public int TrunkGroupId { get; set; }

        /// <summary>
        /// Indicates which Trunk Group the Trunk belongs to.
        /// </summary>
        public string TrunkGroupName { get; set; }

        /// <summary>
        /// Name of the provider profile
        /// </summary>
        public string ProviderProfileName { get; set; }
    }
}
