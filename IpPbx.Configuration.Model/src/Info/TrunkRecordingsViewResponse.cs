/*
 * Serializable list of trunk recording rows with a TotalCount that is set separately, not derived
 * from the collection.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace IpPbx.Configuration.Model.Info
{
    [DataContract]
    public class TrunkRecordingsViewResponse
    {
        [DataMember]
        public ICollection<TrunkRecordingViewEntry> Recordings { get; set; }
        [DataMember]
        public int TotalCount { get; set; }
    }
}
