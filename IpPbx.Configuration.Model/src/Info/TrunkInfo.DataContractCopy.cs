/*
 * Serializable trunk summary: trunk group, trunk and location ids, a name and a PortBundleType.
 */
using System;
using System.Runtime.Serialization;

namespace IpPbx.Configuration.Model.Info
{
    [DataContract]
    public class TrunkInfo
    {
        [DataMember]
        public int TrunkGroupId { get; set; }
        [DataMember]
        public int TrunkId { get; set; }
        [DataMember]
        public int LocationId { get; set; }
        [DataMember]
        public String Name { get; set; }
        [DataMember]
        public PortBundleType TrunkType { get; set; }
    }
}
