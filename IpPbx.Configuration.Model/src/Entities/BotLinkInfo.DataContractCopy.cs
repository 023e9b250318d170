/*
 * Serializable data contract linking a port bundle id to a routing entry id, with a name,
 * extension, enabled flag and three optional restriction ids.
 */
using System;
using System.Runtime.Serialization;

namespace IpPbx.Configuration.Model.Entities
{
    [DataContract]
    public class BotLinkInfo
    {
        [DataMember]
        public Int32 PortBundleId { get; set; }

        [DataMember]
        public Int32 RoutingEntryId { get; set; }

        [DataMember]
        public String Name { get; set; }

        [DataMember]
        public String Extension { get; set; }

        [DataMember]
        public Boolean Enabled { get; set; }

        /// <summary>
        /// The restriction ids are nullable, so a serialized null stays distinct from an id of
        /// zero.
        /// </summary>
        [DataMember]
        public Int32? UserRestriction { get; set; }

        [DataMember]
        public Int32? LocationRestriction { get; set; }

        [DataMember]
        public Int32? GroupRestriction { get; set; }
    }
}
