// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSFaxServerConfig
{
    [DataContract(Name = "TFaxFwdTableViewEnum", Namespace = Transport.Namespace)]
    public partial class TFaxFwdTableViewEnum : TEnum
    {
        /// <summary>
        /// The contract name and namespace are fixed explicitly, so renaming the class keeps the
        /// wire name. Members without Order are written after any base data members, in ordinal
        /// order. Because IExtensibleDataObject is not implemented, reply elements not declared
        /// here are dropped on read and not sent back.
        /// </summary>
        [DataMember]
        public TFaxFwdTableViewEntry[] FaxFwdTableViewEntries { get; set; }

        [DataContract(Name = "TFaxFwdTableViewEnum.TFaxFwdTableViewEntry", Namespace = Transport.Namespace)]
        public partial class TFaxFwdTableViewEntry
        {
            /// <summary>
            /// The explicit dotted name keeps the wire name independent of the class nesting.
            /// Members are written in ordinal name order, so Length precedes m_DataRowId ('L' sorts
            /// before 'm') whatever order they are declared in, and renaming a property renames its
            /// element.
            /// </summary>
            [DataMember]
            public string Length { get; set; }

            [DataMember]
            public System.Guid m_DataRowId { get; set; }

            [DataMember]
            public string m_EmailForwardings { get; set; }

            /// <summary>
            /// Each m_ value is paired with a separate _Is_Null boolean. Nothing here keeps the two
            /// in step, so set both when building an entry.
            /// </summary>
            [DataMember]
            public bool m_EmailForwardings_Is_Null { get; set; }

            [DataMember]
            public bool m_FaxClientForwarding { get; set; }

            [DataMember]
            public bool m_FaxClientForwarding_Is_Null { get; set; }

            [DataMember]
            public bool m_Hide { get; set; }

            [DataMember]
            public bool m_Hide_Is_Null { get; set; }

            [DataMember]
            public string m_Name { get; set; }

            [DataMember]
            public bool m_Name_Is_Null { get; set; }

            [DataMember]
            public string m_Number { get; set; }

            [DataMember]
            public bool m_Number_Is_Null { get; set; }

            [DataMember]
            public string m_PrinterForwardings { get; set; }

            [DataMember]
            public bool m_PrinterForwardings_Is_Null { get; set; }

            [DataMember]
            public string m_PublicNumbers { get; set; }

            [DataMember]
            public bool m_PublicNumbers_Is_Null { get; set; }

            [DataMember]
            public int m_UserID { get; set; }

            [DataMember]
            public bool m_UserID_Is_Null { get; set; }
        }
    }

    [DataContract(Name = "TFaxServerInfo", Namespace = Transport.Namespace)]
    public partial class TFaxServerInfo
    {
        /// <summary>
        /// Ordinal order here is BuildNumber, Host, MajorVersion, MinorVersion, StringVersion,
        /// Type, which matches the declaration order. The numeric members are uint, so any incoming
        /// value must fit that range.
        /// </summary>
        [DataMember]
        public uint BuildNumber { get; set; }

        [DataMember]
        public string Host { get; set; }

        [DataMember]
        public uint MajorVersion { get; set; }

        [DataMember]
        public uint MinorVersion { get; set; }

        [DataMember]
        public string StringVersion { get; set; }

        [DataMember]
        public uint Type { get; set; }
    }
}
