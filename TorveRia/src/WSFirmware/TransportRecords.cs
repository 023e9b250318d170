// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSFirmware
{
    [DataContract(Name = "TFirmwareEnum", Namespace = Transport.Namespace)]
    public partial class TFirmwareEnum : TEnum
    {
        /// <summary>
        /// Serialized under the property name, as no Name is given, so renaming the property
        /// changes the wire contract. Without IsRequired, an absent element leaves the array null,
        /// so readers must handle null as well as an empty array.
        /// </summary>
        [DataMember]
        public TFirmwareEntry[] FirmwareDeletedEntries { get; set; }

        /// <summary>
        /// Read and written independently of FirmwareDeletedEntries, so either array may be null
        /// while the other holds entries.
        /// </summary>
        [DataMember]
        public TFirmwareEntry[] FirmwareEntries { get; set; }

        [DataContract(Name = "TFirmwareEnum.TFirmwareEntry", Namespace = Transport.Namespace)]
        public partial class TFirmwareEntry
        {
            /// <summary>
            /// An int cannot be null, so whether this value is missing travels separately in
            /// m_EntryID_Is_Null; a 0 here does not by itself mean the value is absent.
            /// </summary>
            [DataMember]
            public int m_EntryID { get; set; }

            [DataMember]
            public string m_PhoneID { get; set; }

            [DataMember]
            public System.Guid m_DataRowId { get; set; }

            [DataMember]
            public bool m_Enabled { get; set; }

            /// <summary>
            /// Set independently of m_Enabled, because a bool alone cannot express a missing value.
            /// Check this flag before trusting m_Enabled.
            /// </summary>
            [DataMember]
            public bool m_Enabled_Is_Null { get; set; }

            [DataMember]
            public bool m_EntryID_Is_Null { get; set; }

            [DataMember]
            public string m_FirmwareFile { get; set; }

            [DataMember]
            public bool m_FirmwareFile_Is_Null { get; set; }

            [DataMember]
            public string m_FirmwareVersion { get; set; }

            [DataMember]
            public bool m_FirmwareVersion_Is_Null { get; set; }

            [DataMember]
            public bool m_PhoneID_Is_Null { get; set; }
        }
    }
}
