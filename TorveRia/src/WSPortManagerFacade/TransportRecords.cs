// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSPortManagerFacade
{
    [DataContract(Name = "TGatewayBoard", Namespace = Transport.Namespace)]
    public partial class TGatewayBoard
    {
        /// <summary>
        /// The board's ports as sent on the wire; DataContractSerializer leaves a member that is
        /// missing from the message at its default, so this array can be null.
        /// </summary>
        [DataMember]
        public TGatewayPort[] aPortList { get; set; }

        [DataMember]
        public int iBoardID { get; set; }

        [DataMember]
        public int iHardwareID { get; set; }

        /// <summary>
        /// Sent separately from aPortList, and nothing in this class keeps the two in step, so use
        /// the array's length when iterating.
        /// </summary>
        [DataMember]
        public int iPortCount { get; set; }

        [DataMember]
        public string strName { get; set; }
    }

    [DataContract(Name = "TGatewayBoardConfig", Namespace = Transport.Namespace)]
    public partial class TGatewayBoardConfig
    {
        [DataMember]
        public TGatewayBoard[] aBoardList { get; set; }
    }

    [DataContract(Name = "TLocationPAPEntry", Namespace = Transport.Namespace)]
    public partial class TLocationPAPEntry
    {
        [DataMember]
        public System.Guid m_DataRowId { get; set; }

        [DataMember]
        public int m_LocationID { get; set; }

        /// <summary>
        /// An int cannot be null, so this flag carries the null state of m_LocationID; when it is
        /// true the number has no meaning, so test the flag first.
        /// </summary>
        [DataMember]
        public bool m_LocationID_Is_Null { get; set; }

        [DataMember]
        public int m_PortBundleID { get; set; }

        /// <summary>
        /// Same pairing as above, for m_PortBundleID.
        /// </summary>
        [DataMember]
        public bool m_PortBundleID_Is_Null { get; set; }

        [DataMember]
        public string m_Prefix { get; set; }

        /// <summary>
        /// m_Prefix can itself be null, yet this flag is a separate signal; set both consistently
        /// when building an entry.
        /// </summary>
        [DataMember]
        public bool m_Prefix_Is_Null { get; set; }

        [DataMember]
        public int m_PublicAccessPrefixID { get; set; }

        [DataMember]
        public bool m_PublicAccessPrefixID_Is_Null { get; set; }
    }

    [DataContract(Name = "TLocationPAPEnum", Namespace = Transport.Namespace)]
    public partial class TLocationPAPEnum : TEnum
    {
        /// <summary>
        /// Removed rows travel apart from the current rows in LocationPAPEntries.
        /// </summary>
        [DataMember]
        public TLocationPAPEntry[] LocationPAPDeletedEntries { get; set; }

        [DataMember]
        public TLocationPAPEntry[] LocationPAPEntries { get; set; }

        [DataContract(Name = "TLocationPAPEnum.TLocationPAPEntry", Namespace = Transport.Namespace)]
        public partial class TLocationPAPEntry
        {
            /// <summary>
            /// Same members as the top-level TLocationPAPEntry but its own contract name, so the
            /// two are distinct types and values must be copied field by field.
            /// </summary>
            [DataMember]
            public System.Guid m_DataRowId { get; set; }

            [DataMember]
            public int m_LocationID { get; set; }

            [DataMember]
            public bool m_LocationID_Is_Null { get; set; }

            [DataMember]
            public int m_PortBundleID { get; set; }

            [DataMember]
            public bool m_PortBundleID_Is_Null { get; set; }

            [DataMember]
            public string m_Prefix { get; set; }

            [DataMember]
            public bool m_Prefix_Is_Null { get; set; }

            [DataMember]
            public int m_PublicAccessPrefixID { get; set; }

            [DataMember]
            public bool m_PublicAccessPrefixID_Is_Null { get; set; }
        }
    }

    public partial class TPortEnum
    {
        public partial class TPortEntry
        {
            /// <summary>
            /// Attaches the location prefix enumeration to each port entry, serialized with the
            /// entry's other members.
            /// </summary>
            [DataMember]
            public TLocationPAPEnum m_TLocationPAPEnum { get; set; }
        }
    }
}
