// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSIppbxServerFacade
{
    [DataContract(Name = "AllowedInternalNumber", Namespace = Transport.Namespace)]
    public partial class AllowedInternalNumber
    {
        /// <summary>
        /// With no Name given, each DataMember takes the property name as its element name, so
        /// renaming a property changes the wire contract.
        /// </summary>
        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public int UserID { get; set; }
    }

    [DataContract(Name = "NumMessages", Namespace = Transport.Namespace)]
    public partial class NumMessages
    {
        /// <summary>
        /// Travels as a list of key/value entries keyed by int; a null dictionary is sent as nil,
        /// not as an empty list.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.Dictionary<int, NumGroupMessages> Groups { get; set; }

        /// <summary>
        /// Members without an Order are written in ordinal alphabetical order, which this class's
        /// declaration order already follows.
        /// </summary>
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
        /// Spelled UserId, unlike UserID in the other records; element names match
        /// case-sensitively, so this casing is part of the contract.
        /// </summary>
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public int VoiceMessages { get; set; }
    }

    [DataContract(Name = "NumberMapping", Namespace = Transport.Namespace)]
    public partial class NumberMapping
    {
        /// <summary>
        /// Nullable, so a mapping can carry no group; a missing value travels as nil rather than
        /// zero.
        /// </summary>
        [DataMember]
        public int? GroupID { get; set; }

        [DataMember]
        public int InternalNumberID { get; set; }

        [DataMember]
        public bool IsFaxNumber { get; set; }

        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public int PortID { get; set; }

        [DataMember]
        public string PublicNumber { get; set; }

        [DataMember]
        public int PublicNumberID { get; set; }

        /// <summary>
        /// As with GroupID, null and 0 stay distinct after deserialization.
        /// </summary>
        [DataMember]
        public int? UserID { get; set; }
    }

}
