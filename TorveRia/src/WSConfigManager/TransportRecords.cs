// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSConfigManager
{
    [DataContract(Name = "TCDSWorkItemList", Namespace = Transport.Namespace)]
    public partial class TCDSWorkItemList
    {
        /// <summary>
        /// The element takes its wire name "List" from the property, because DataMember sets no
        /// Name. If the element is absent from a reply, the array stays null, so callers must check
        /// it before iterating.
        /// </summary>
        [DataMember]
        public WSConfigManager.TCDSWorkItem[] List { get; set; }
    }

    [DataContract(Name = "TInterest", Namespace = Transport.Namespace)]
    public partial class TInterest
    {
        /// <summary>
        /// These members are auto-properties, so unlike the generated contracts beside them they
        /// raise no PropertyChanged when set.
        /// </summary>
        [DataMember]
        public bool Changed { get; set; }

        /// <summary>
        /// DataMember leaves EmitDefaultValue at true, so a Guid that was never assigned is still
        /// written to the message.
        /// </summary>
        [DataMember]
        public System.Guid ConsumerId { get; set; }

        [DataMember]
        public bool Deleted { get; set; }

        [DataMember]
        public int EntryId { get; set; }

        [DataMember]
        public int FoundEntryID { get; set; }

        [DataMember]
        public bool IsMainTable { get; set; }

        [DataMember]
        public string Length { get; set; }

        /// <summary>
        /// A DateTime cannot be null, so a NewerThan that was never set is sent as
        /// DateTime.MinValue instead of being left out.
        /// </summary>
        [DataMember]
        public System.DateTime NewerThan { get; set; }

        [DataMember]
        public System.Guid RootSubscriptionID { get; set; }

        /// <summary>
        /// Each TInterest can hold further TInterest objects here, so the contract can nest to any
        /// depth. A null array is written as a nil element.
        /// </summary>
        [DataMember]
        public TInterest[] SubTableInterests { get; set; }

        [DataMember]
        public System.Guid SubscriberID { get; set; }

        [DataMember]
        public System.Guid SubscriptionID { get; set; }

        /// <summary>
        /// Wire names follow the property names exactly as written, so renaming SubsrciberNum or
        /// SubsrciberText changes the element name the server sees.
        /// </summary>
        [DataMember]
        public int SubsrciberNum { get; set; }

        [DataMember]
        public string SubsrciberText { get; set; }

        [DataMember]
        public string TableName { get; set; }
    }

    [DataContract(Name = "TObject", Namespace = Transport.Namespace)]
    public partial class TObject
    {
    }

    [DataContract(Name = "TServerPropertiesRecordingEnum", Namespace = Transport.Namespace)]
    public partial class TServerPropertiesRecordingEnum : TEnum
    {
        [DataContract(Name = "TServerPropertiesRecordingEnum.TServerPropertiesRecordingEntry", Namespace = Transport.Namespace)]
        public partial class TServerPropertiesRecordingEntry
        {
            /// <summary>
            /// The nested entry sets an explicit contract Name that joins the outer and inner type
            /// names, so moving or renaming the class keeps that wire name. Its members are written
            /// in ordinal order of their names, not in source order.
            /// </summary>
            [DataMember]
            public string Length { get; set; }

            [DataMember]
            public System.Guid m_DataRowId { get; set; }

            [DataMember]
            public int m_EntryID { get; set; }

            /// <summary>
            /// Each value member has its own bool _Is_Null member. Both are sent, and nothing here
            /// keeps the pair consistent.
            /// </summary>
            [DataMember]
            public bool m_EntryID_Is_Null { get; set; }

            [DataMember]
            public bool m_RecAll { get; set; }

            [DataMember]
            public bool m_RecAll_Is_Null { get; set; }

            [DataMember]
            public string m_RecAutoNumbers { get; set; }

            [DataMember]
            public bool m_RecAutoNumbers_Is_Null { get; set; }

            [DataMember]
            public int m_RecCodec { get; set; }

            [DataMember]
            public bool m_RecCodec_Is_Null { get; set; }

            [DataMember]
            public string m_RecDTMFOff { get; set; }

            [DataMember]
            public bool m_RecDTMFOff_Is_Null { get; set; }

            [DataMember]
            public string m_RecDTMFOn { get; set; }

            [DataMember]
            public bool m_RecDTMFOn_Is_Null { get; set; }

            /// <summary>
            /// As a byte, this member holds only 0 through 255.
            /// </summary>
            [DataMember]
            public byte m_RecDirections { get; set; }

            [DataMember]
            public bool m_RecDirections_Is_Null { get; set; }

            [DataMember]
            public bool m_RecEnabled { get; set; }

            [DataMember]
            public bool m_RecEnabled_Is_Null { get; set; }

            [DataMember]
            public string m_RecFolder { get; set; }

            [DataMember]
            public bool m_RecFolder_Is_Null { get; set; }
        }
    }

    [DataContract(Name = "TServerPropertiesSipEnum", Namespace = Transport.Namespace)]
    public partial class TServerPropertiesSipEnum : TEnum
    {
        [DataContract(Name = "TServerPropertiesSipEnum.TServerPropertiesSipEntry", Namespace = Transport.Namespace)]
        public partial class TServerPropertiesSipEntry
        {
            /// <summary>
            /// This entry follows the recording entry's pattern: an explicit nested contract Name
            /// and paired value and _Is_Null members.
            /// </summary>
            [DataMember]
            public string Length { get; set; }

            [DataMember]
            public System.Guid m_DataRowId { get; set; }

            [DataMember]
            public string m_DefaultSIPRealm { get; set; }

            [DataMember]
            public bool m_DefaultSIPRealm_Is_Null { get; set; }

            [DataMember]
            public int m_EntryID { get; set; }

            [DataMember]
            public bool m_EntryID_Is_Null { get; set; }

            /// <summary>
            /// As a byte, this member holds only 0 through 255.
            /// </summary>
            [DataMember]
            public byte m_SIPAuthMode { get; set; }

            [DataMember]
            public bool m_SIPAuthMode_Is_Null { get; set; }

            [DataMember]
            public string m_StunServer { get; set; }

            /// <summary>
            /// In ordinal order m_StunServerPort sorts before m_StunServer_Is_Null, because 'P'
            /// comes before '_'. So the source order here matches the wire order.
            /// </summary>
            [DataMember]
            public Int16 m_StunServerPort { get; set; }

            [DataMember]
            public bool m_StunServerPort_Is_Null { get; set; }

            [DataMember]
            public bool m_StunServer_Is_Null { get; set; }
        }
    }
}
