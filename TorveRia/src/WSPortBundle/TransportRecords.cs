// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSPortBundle
{
    [DataContract(Name = "TPortBundleEnum", Namespace = Transport.Namespace)]
    public partial class TPortBundleEnum : TEnum
    {
        /// <summary>
        /// Holds records of the same nested entry type as PortBundleEntries, but serialized as a
        /// separate member so both lists travel side by side; nothing here sets either array, so
        /// either one can be null.
        /// </summary>
        [DataMember]
        public TPortBundleEntry[] PortBundleDeletedEntries { get; set; }

        /// <summary>
        /// Both arrays are marked DataMember, so the serializer writes each one whether it is
        /// filled, empty or null.
        /// </summary>
        [DataMember]
        public TPortBundleEntry[] PortBundleEntries { get; set; }

        [DataContract(Name = "TPortBundleEnum.TPortBundleEntry", Namespace = Transport.Namespace)]
        public partial class TPortBundleEntry
        {
            /// <summary>
            /// Each value member is paired with a bool member that has the _Is_Null suffix. Both
            /// carry DataMember, so the wire form holds the value and a separate null flag side by
            /// side, and the serializer sends the pair whatever they hold.
            /// </summary>
            [DataMember]
            public string m_AccessPrefix { get; set; }

            [DataMember]
            public bool m_AccessPrefix_Is_Null { get; set; }

            /// <summary>
            /// For bool members the value alone cannot show absence, because a bool defaults to
            /// false. The paired flag is what tells an unset value apart from a real false.
            /// </summary>
            [DataMember]
            public bool m_CustomProviderSettingsEnabled { get; set; }

            [DataMember]
            public bool m_CustomProviderSettingsEnabled_Is_Null { get; set; }

            /// <summary>
            /// Unlike the members around it, m_DataRowId has no _Is_Null partner. A record that
            /// never sets it still sends a Guid, namely Guid.Empty.
            /// </summary>
            [DataMember]
            public System.Guid m_DataRowId { get; set; }

            [DataMember]
            public string m_Description { get; set; }

            [DataMember]
            public bool m_Description_Is_Null { get; set; }

            [DataMember]
            public bool m_EnableCallRecording { get; set; }

            [DataMember]
            public bool m_EnableCallRecording_Is_Null { get; set; }

            [DataMember]
            public bool m_EnableLCR { get; set; }

            [DataMember]
            public bool m_EnableLCR_Is_Null { get; set; }

            [DataMember]
            public string m_InBoundCalledNumberConversion { get; set; }

            [DataMember]
            public bool m_InBoundCalledNumberConversion_Is_Null { get; set; }

            [DataMember]
            public string m_InBoundCallingNumberConversion { get; set; }

            [DataMember]
            public bool m_InBoundCallingNumberConversion_Is_Null { get; set; }

            /// <summary>
            /// For example, a newly constructed entry sends m_LocationID as 0 and
            /// m_LocationID_Is_Null as false. Only the flag could mark the zero as missing.
            /// </summary>
            [DataMember]
            public int m_LocationID { get; set; }

            [DataMember]
            public bool m_LocationID_Is_Null { get; set; }

            [DataMember]
            public string m_MasterPBXPublicAccessPrefix { get; set; }

            [DataMember]
            public bool m_MasterPBXPublicAccessPrefix_Is_Null { get; set; }

            [DataMember]
            public string m_Name { get; set; }

            [DataMember]
            public bool m_Name_Is_Null { get; set; }

            [DataMember]
            public string m_OutBoundCalledNumberConversion { get; set; }

            [DataMember]
            public bool m_OutBoundCalledNumberConversion_Is_Null { get; set; }

            [DataMember]
            public string m_OutBoundCallingNumberConversion { get; set; }

            [DataMember]
            public bool m_OutBoundCallingNumberConversion_Is_Null { get; set; }

            [DataMember]
            public int m_PortBundleID { get; set; }

            [DataMember]
            public bool m_PortBundleID_Is_Null { get; set; }

            /// <summary>
            /// The same applies to this short member: it defaults to 0, so only
            /// m_PortBundleType_Is_Null can mark it unset.
            /// </summary>
            [DataMember]
            public short m_PortBundleType { get; set; }

            [DataMember]
            public bool m_PortBundleType_Is_Null { get; set; }

            [DataMember]
            public int m_ProfileID { get; set; }

            [DataMember]
            public bool m_ProfileID_Is_Null { get; set; }

            [DataMember]
            public string m_ProviderID { get; set; }

            [DataMember]
            public bool m_ProviderID_Is_Null { get; set; }

            [DataMember]
            public string m_ProviderSettingsName { get; set; }

            [DataMember]
            public bool m_ProviderSettingsName_Is_Null { get; set; }

            /// <summary>
            /// The four nested enumeration members have no null flags. A null reference here is
            /// written by the DataContract serializer as a nil element.
            /// </summary>
            [DataMember]
            public TorveRia.WSPortBundle.TPortBundleLineOutNumReplEnum m_TPortBundleLineOutNumReplEnum { get; set; }

            [DataMember]
            public TorveRia.WSPortBundle.TPortBundleParameterEnum m_TPortBundleParameterEnum { get; set; }

            [DataMember]
            public TorveRia.WSPortBundle.TPortEnum m_TPortEnum { get; set; }

            [DataMember]
            public TorveRia.WSPortBundle.TRoutedNumberEnum m_TRoutedNumberEnum { get; set; }
        }
    }
}
