// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSLocation
{
    [DataContract(Name = "TTimeZoneInformation", Namespace = Transport.Namespace)]
    public partial class TTimeZoneInformation
    {
        [DataMember]
        public string DaylightName { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public int StandardBias { get; set; }

        [DataMember]
        public string StandardName { get; set; }

        [DataMember]
        public string SystemTimeZoneID { get; set; }
    }
}
