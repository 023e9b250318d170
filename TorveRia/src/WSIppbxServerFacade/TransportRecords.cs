// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSIppbxServerFacade
{
    [DataContract(Name = "TConferenceEnum", Namespace = Transport.Namespace)]
    public partial class TConferenceEnum : TEnum
    {
    }

    [DataContract(Name = "TConferenceParticipantEnum", Namespace = Transport.Namespace)]
    public partial class TConferenceParticipantEnum : TEnum
    {
    }

    [DataContract(Name = "TNumberOwnerListEnum", Namespace = Transport.Namespace)]
    public partial class TNumberOwnerListEnum : TEnum
    {
        /// <summary>
        /// Holds the owner rows of a number lookup; when the element is absent from a message the
        /// data contract serializer leaves this null instead of an empty array, so code that walks
        /// it must allow for null.
        /// </summary>
        [DataMember]
        public TNumberOwnerListEntry[] NumberOwnerListEntries { get; set; }

        [DataContract(Name = "TNumberOwnerListEnum.TNumberOwnerListEntry", Namespace = Transport.Namespace)]
        public partial class TNumberOwnerListEntry
        {
            /// <summary>
            /// Declared as a string, so it does not follow the entry count or any array size;
            /// whatever text arrives is kept as it is.
            /// </summary>
            [DataMember]
            public string Length { get; set; }

            /// <summary>
            /// Each value member below that can be missing has a companion _Is_Null flag, because
            /// int, bool and enum properties cannot hold null: an entry with m_CallingTimeout 0 and
            /// m_CallingTimeout_Is_Null true carries no timeout, while 0 with false is a real zero,
            /// so readers must test the flag first and writers must set both.
            /// </summary>
            [DataMember]
            public int m_CallingTimeout { get; set; }

            [DataMember]
            public bool m_CallingTimeout_Is_Null { get; set; }

            [DataMember]
            public GroupCallingType m_CallingType { get; set; }

            [DataMember]
            public bool m_CallingType_Is_Null { get; set; }

            /// <summary>
            /// The only member with no _Is_Null companion, so an unset value arrives as Guid.Empty
            /// and cannot be told apart from a row whose id really is empty.
            /// </summary>
            [DataMember]
            public System.Guid m_DataRowId { get; set; }

            [DataMember]
            public int m_GroupID { get; set; }

            [DataMember]
            public bool m_GroupID_Is_Null { get; set; }

            [DataMember]
            public int m_Hops { get; set; }

            [DataMember]
            public bool m_Hops_Is_Null { get; set; }

            [DataMember]
            public string m_InternalNumber { get; set; }

            [DataMember]
            public bool m_InternalNumber_Is_Null { get; set; }

            [DataMember]
            public bool m_IsFaxNumber { get; set; }

            [DataMember]
            public bool m_IsFaxNumber_Is_Null { get; set; }

            [DataMember]
            public bool m_IsMemCallAllowed { get; set; }

            [DataMember]
            public bool m_IsMemCallAllowed_Is_Null { get; set; }

            [DataMember]
            public InternalMatchType m_MatchType { get; set; }

            [DataMember]
            public bool m_MatchType_Is_Null { get; set; }

            /// <summary>
            /// Although a string can already be null, m_Number still has its own flag below, and no
            /// code here ties the two together, so a null string and a true m_Number_Is_Null are
            /// separate signals.
            /// </summary>
            [DataMember]
            public string m_Number { get; set; }

            [DataMember]
            public bool m_NumberAccessGranted { get; set; }

            [DataMember]
            public bool m_NumberAccessGranted_Is_Null { get; set; }

            /// <summary>
            /// Declared after the m_NumberAccessGranted pair; without explicit Order values the
            /// data contract serializer sorts members alphabetically, so source order has no effect
            /// on the wire.
            /// </summary>
            [DataMember]
            public bool m_Number_Is_Null { get; set; }

            [DataMember]
            public int m_PortBundleID { get; set; }

            [DataMember]
            public bool m_PortBundleID_Is_Null { get; set; }

            [DataMember]
            public int m_PortID { get; set; }

            [DataMember]
            public bool m_PortID_Is_Null { get; set; }

            [DataMember]
            public int m_Position { get; set; }

            [DataMember]
            public bool m_Position_Is_Null { get; set; }

            [DataMember]
            public int m_UserID { get; set; }

            [DataMember]
            public bool m_UserID_Is_Null { get; set; }
        }
    }

    [DataContract(Name = "TNumberPossibleHitsResult", Namespace = Transport.Namespace)]
    public partial class TNumberPossibleHitsResult
    {
        /// <summary>
        /// These counts carry no _Is_Null flags, so a zero cannot be told apart from a count the
        /// sender never filled in.
        /// </summary>
        [DataMember]
        public int m_ExternalNumberHits { get; set; }

        [DataMember]
        public int m_InternalNumberHits { get; set; }

        [DataMember]
        public bool m_IsExactMatch { get; set; }

        [DataMember]
        public int m_MobileNumberHits { get; set; }

        [DataMember]
        public int m_PublicNumberHits { get; set; }
    }

    [DataContract(Name = "TPresenceContext", Namespace = Transport.Namespace)]
    public partial class TPresenceContext
    {
    }

    [DataContract(Name = "TSiteContext", Namespace = Transport.Namespace)]
    public partial class TSiteContext
    {
    }

    [DataContract(Name = "TUserInternalNumberMapping", Namespace = Transport.Namespace)]
    public partial class TUserInternalNumberMapping
    {
        /// <summary>
        /// TUserInternalNumberMapping and TUserNumberMapping repeat the same four members without
        /// sharing a base type, and the second adds m_strPublicNumber, so a change to a shared
        /// member has to be made in both classes for their contracts to stay alike.
        /// </summary>
        [DataMember]
        public string Length { get; set; }

        [DataMember]
        public int m_UserID { get; set; }

        [DataMember]
        public bool m_bIsFaxNumber { get; set; }

        [DataMember]
        public string m_strInternalNumber { get; set; }
    }

    [DataContract(Name = "TUserNumberMapping", Namespace = Transport.Namespace)]
    public partial class TUserNumberMapping
    {
        [DataMember]
        public string Length { get; set; }

        [DataMember]
        public int m_UserID { get; set; }

        [DataMember]
        public bool m_bIsFaxNumber { get; set; }

        [DataMember]
        public string m_strInternalNumber { get; set; }

        [DataMember]
        public string m_strPublicNumber { get; set; }
    }
}
