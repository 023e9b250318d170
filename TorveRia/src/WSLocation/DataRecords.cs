// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSLocation
{
    [DataContract(Name = "ResellerLocationEntry", Namespace = Transport.Namespace)]
    public partial class ResellerLocationEntry
    {
        /// <summary>
        /// Serialized under these property names; with no Order set, the serializer writes members
        /// alphabetically, which the declaration order here already follows.
        /// </summary>
        [DataMember]
        public string DefaultPublicAccessPrefix { get; set; }

        /// <summary>
        /// Not required on the wire: a message without this element leaves the value at 0.
        /// </summary>
        [DataMember]
        public int ExternalNumberIDForUndeliverableCalls { get; set; }

        [DataMember]
        public int InternalNumberIDForUndeliverableCalls { get; set; }

        [DataMember]
        public int LocationID { get; set; }

        /// <summary>
        /// Null, not an empty array, when the message carries no such element.
        /// </summary>
        [DataMember]
        public PublicAccessPrefix[] PublicAccessPrefixes { get; set; }

        [DataMember]
        public string SystemTimeZoneID { get; set; }
    }

    [DataContract(Name = "PublicAccessPrefix", Namespace = Transport.Namespace)]
    public partial class PublicAccessPrefix
    {
        [DataMember]
        public int LocationID { get; set; }

        /// <summary>
        /// A missing element leaves Prefix null; nothing here trims or validates it.
        /// </summary>
        [DataMember]
        public string Prefix { get; set; }

        [DataMember]
        public int PublicAccessPrefixID { get; set; }
    }
}
