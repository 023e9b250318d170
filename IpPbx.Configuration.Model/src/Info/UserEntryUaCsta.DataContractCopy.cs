/*
 * Serializable user entry with an id, name, lock flag, a Guid login id and a feature profile id.
 */
using System;

using System.Runtime.Serialization;

namespace IpPbx.Configuration.Model.Info
{
    [DataContract]
    public class UserEntryUaCsta
    {
        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool Locked { get; set; }

        [DataMember]
        public Guid LoginId { get; set; }

        [DataMember]
        public int FeatureProfileID { get; set; }
    }
}
