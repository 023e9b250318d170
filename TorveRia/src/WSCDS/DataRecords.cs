// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSCDS
{
    [DataContract(Name = "FeatureChanges", Namespace = Transport.Namespace)]
    public partial class FeatureChanges
    {
        /// <summary>
        /// Members without an Order go on the wire in ordinal name order, and each property name is
        /// its wire name.
        /// </summary>
        [DataMember]
        public bool ReloadFeatureProfiles { get; set; }

        /// <summary>
        /// Added and removed pairs travel in separate arrays. Nothing here stops the same pair from
        /// appearing in both.
        /// </summary>
        [DataMember]
        public TupleOfintguid[] UserAddOnFeatureIdsAdded { get; set; }

        [DataMember]
        public TupleOfintguid[] UserAddOnFeatureIdsRemoved { get; set; }

        [DataMember]
        public TupleOfintint[] UserFeatureProfileIds { get; set; }
    }

    [DataContract(Name = "NumMessages", Namespace = Transport.Namespace)]
    public partial class NumMessages
    {
        /// <summary>
        /// The serializer carries this Dictionary as a list of key and value entries, so each group
        /// key appears at most once.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.Dictionary<int, WSIppbxServerFacade.NumGroupMessages> Groups { get; set; }

        [DataMember]
        public int NewIncoming { get; set; }

        [DataMember]
        public int NewVoiceMessages { get; set; }

        [DataMember]
        public int NewVoicemails { get; set; }

        [DataMember]
        public int Outgoing { get; set; }

        [DataMember]
        public int TotalIncoming { get; set; }

        /// <summary>
        /// The counts in this record are plain members and are not checked against UserId or
        /// against each other.
        /// </summary>
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public int VoiceMessages { get; set; }
    }

    [DataContract(Name = "Firmware", Namespace = Transport.Namespace)]
    public partial class Firmware
    {
        [DataMember]
        public bool Enabled { get; set; }

        [DataMember]
        public System.Guid FileID { get; set; }

        /// <summary>
        /// The member's type lives in a separate model namespace, so both sides must agree on that
        /// enum's contract.
        /// </summary>
        [DataMember]
        public IpPbx.Cloud.Configuration.Model.FirmwareFileType FileType { get; set; }

        [DataMember]
        public string PhoneID { get; set; }

        [DataMember]
        public bool SupportsLogoOnDevice { get; set; }

        [DataMember]
        public string Url { get; set; }

        [DataMember]
        public string Version { get; set; }
    }

    // System.Tuple<int, int> and System.Tuple<int, Guid> as data contracts carry them.
    [DataContract(Name = "TupleOfintint", Namespace = "http://schemas.datacontract.org/2004/07/System")]
    public partial class TupleOfintint
    {
        /// <summary>
        /// The properties are named m_Item1 and m_Item2 because the property name is the wire name
        /// and has to match the member names of the System contract.
        /// </summary>
        [DataMember] public int m_Item1 { get; set; }
        [DataMember] public int m_Item2 { get; set; }
    }

    [DataContract(Name = "TupleOfintguid", Namespace = "http://schemas.datacontract.org/2004/07/System")]
    public partial class TupleOfintguid
    {
        [DataMember] public int m_Item1 { get; set; }
        /// <summary>
        /// Differs from TupleOfintint only in the Guid second item. The two records share the
        /// System namespace and are told apart by contract name.
        /// </summary>
        [DataMember] public System.Guid m_Item2 { get; set; }
    }
}
