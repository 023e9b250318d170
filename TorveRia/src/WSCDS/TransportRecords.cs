// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSCDS
{
    [DataContract(Name = "TChangeInfo", Namespace = Transport.Namespace)]
    public partial class TChangeInfo
    {
        /// <summary>
        /// No Name or Order is set on these DataMember attributes, so each wire element takes the
        /// exact property name and DataContractSerializer orders the elements alphabetically. The
        /// properties are already listed in that order, so renaming one changes both its element
        /// name and its position in the message.
        /// </summary>
        [DataMember]
        public System.DateTime Changed { get; set; }

        [DataMember]
        public bool Created { get; set; }

        [DataMember]
        public TorveRia.WSCDS.DataModification DataModification { get; set; }

        [DataMember]
        public bool Deleted { get; set; }

        /// <summary>
        /// This is a plain int holding one number, not the EntityID contract of this namespace that
        /// pairs an entity number with a site number.
        /// </summary>
        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public long NotifyCount { get; set; }

        /// <summary>
        /// Being nullable, a missing or nil element leaves null here, which stays distinct from a
        /// real notify id of 0; NotifyCount, being a long, falls back to 0 instead.
        /// </summary>
        [DataMember]
        public ulong? NotifyId { get; set; }

        [DataMember]
        public System.Guid SubscriptionID { get; set; }
    }

    [DataContract(Name = "TInternalNumber", Namespace = Transport.Namespace)]
    public partial class TInternalNumber
    {
        /// <summary>
        /// The id itself is always present, while the owning user and group are nullable, so a
        /// number can point to a user, a group, both or neither. TInternalNumberEntry expresses the
        /// same absence through separate _Is_Null flags instead.
        /// </summary>
        [DataMember]
        public int InternalNumberID { get; set; }

        [DataMember]
        public int? UserID { get; set; }

        [DataMember]
        public int? GroupID { get; set; }

        /// <summary>
        /// DataContractSerializer writes a byte array as one base64 element. The auto-property
        /// hands out the same array instance it holds, so changing its bytes changes this record.
        /// </summary>
        [DataMember]
        public byte[] Pin { get; set; }
    }

    public partial class TSignalRelation
    {
        /// <summary>
        /// These members join the TSignalRelation contract declared on the other part of this
        /// partial class, beside m_SignalType and m_UserIDs. Unlike those generated properties,
        /// these auto-properties raise no PropertyChanged when set.
        /// </summary>
        [DataMember]
        public int SigRelID { get; set; }

        /// <summary>
        /// The wire name is case-sensitive and is "UserId" here, not the "UserID" spelling used by
        /// the other records; a single nullable id travels next to the m_UserIDs array.
        /// </summary>
        [DataMember]
        public int? UserId { get; set; }
    }

    [DataContract(Name = "TCtiSetting", Namespace = Transport.Namespace)]
    public partial class TCtiSetting
    {
        /// <summary>
        /// Null means no controlled device type was sent, which is kept apart from a type value of
        /// 0.
        /// </summary>
        [DataMember]
        public int? ControlledDeviceType { get; set; }

        [DataMember]
        public int UserID { get; set; }
    }

    [DataContract(Name = "TEditablePhonebook", Namespace = Transport.Namespace)]
    public partial class TEditablePhonebook
    {
    }

    [DataContract(Name = "TFirmware", Namespace = Transport.Namespace)]
    public partial class TFirmware
    {
    }

    [DataContract(Name = "TGlobalConfig", Namespace = Transport.Namespace)]
    public partial class TGlobalConfig
    {
    }

    [DataContract(Name = "TGlobalFirmware", Namespace = Transport.Namespace)]
    public partial class TGlobalFirmware
    {
    }

    [DataContract(Name = "TGlobalMediaConfig", Namespace = Transport.Namespace)]
    public partial class TGlobalMediaConfig
    {
    }

    [DataContract(Name = "TGlobalUserConfig", Namespace = Transport.Namespace)]
    public partial class TGlobalUserConfig
    {
        /// <summary>
        /// This server default is an int, while the per-group VoiceTranscriptionEnabled in TGroup
        /// is a bool, so the two cannot be assigned to each other without a conversion.
        /// </summary>
        [DataMember]
        public int ServerDefaultVoiceTranscriptionEnabled { get; set; }
    }

    [DataContract(Name = "TGroup", Namespace = Transport.Namespace)]
    public partial class TGroup
    {
        /// <summary>
        /// The members are again in alphabetical order, matching the order DataContractSerializer
        /// writes when no Order is given.
        /// </summary>
        [DataMember]
        public bool AllowMemCalls { get; set; }

        [DataMember]
        public string AnnouncementFile { get; set; }

        [DataMember]
        public int CallingTimeout { get; set; }

        [DataMember]
        public int CallingType { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public string EMailAddr { get; set; }

        [DataMember]
        public int GroupID { get; set; }

        [DataMember]
        public string InternalName { get; set; }

        [DataMember]
        public bool IsEveryoneGroup { get; set; }

        [DataMember]
        public int LastCalledPosition { get; set; }

        [DataMember]
        public int LocationID { get; set; }

        /// <summary>
        /// This is the only nullable member of TGroup. Null leaves the maximum unset, while every
        /// other member falls back to its type default when its element is missing.
        /// </summary>
        [DataMember]
        public int? MaxVoiceRecLen { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool PlayAnnouncement { get; set; }

        [DataMember]
        public int ProfileID { get; set; }

        [DataMember]
        public bool RecordVoiceMessage { get; set; }

        /// <summary>
        /// As a byte, the codec value is limited to 0 through 255.
        /// </summary>
        [DataMember]
        public byte RecordingCodec { get; set; }

        [DataMember]
        public bool RemoteInquiryEnabled { get; set; }

        /// <summary>
        /// The hash and the salt below travel as two independent strings; nothing in this record
        /// computes or checks either of them.
        /// </summary>
        [DataMember]
        public string RemoteInquiryPinHash { get; set; }

        [DataMember]
        public string Salt { get; set; }

        [DataMember]
        public bool VoiceTranscriptionEnabled { get; set; }
    }

    [DataContract(Name = "TLocation", Namespace = Transport.Namespace)]
    public partial class TLocation
    {
    }

    [DataContract(Name = "TMembership", Namespace = Transport.Namespace)]
    public partial class TMembership
    {
        [DataMember]
        public bool CallDeliveryDisabled { get; set; }

        [DataMember]
        public int GroupID { get; set; }

        /// <summary>
        /// Together with GroupID and UserID, this places one user at one position within one group.
        /// </summary>
        [DataMember]
        public int Position { get; set; }

        [DataMember]
        public int UserID { get; set; }
    }

    [DataContract(Name = "TMessageCount", Namespace = Transport.Namespace)]
    public partial class TMessageCount
    {
        [DataMember]
        public NumMessages NumMessages { get; set; }

        [DataMember]
        public bool VoiceMailChanged { get; set; }
    }

    [DataContract(Name = "TMobileIdentificationNumber", Namespace = Transport.Namespace)]
    public partial class TMobileIdentificationNumber
    {
        [DataMember]
        public int EntryID { get; set; }

        [DataMember]
        public string MIN { get; set; }

        [DataMember]
        public int UserID { get; set; }
    }

    [DataContract(Name = "TPBXPhonebookRichStatusEntry", Namespace = Transport.Namespace)]
    public partial class TPBXPhonebookRichStatusEntry : TPBXPhonebookDataEntryBase
    {
        /// <summary>
        /// These auto-properties add to the base entry fields, but unlike the base setters they
        /// raise no PropertyChanged.
        /// </summary>
        [DataMember]
        public bool m_bUnconditionalForwarding { get; set; }

        [DataMember]
        public bool m_bUnconditionalForwardingToVoiceMail { get; set; }

        /// <summary>
        /// Null means no end time is given; the next-state time below follows the same rule.
        /// </summary>
        [DataMember]
        public System.DateTime? m_dCurrentBusyStateTill { get; set; }

        [DataMember]
        public System.DateTime? m_dNextBusyStateTill { get; set; }

        [DataMember]
        public ShowAs m_eCurrentBusyState { get; set; }

        /// <summary>
        /// The current busy state is always present, but the next one may be absent.
        /// </summary>
        [DataMember]
        public ShowAs? m_eNextBusyState { get; set; }

        [DataMember]
        public string m_sAwayText { get; set; }

        [DataMember]
        public string m_sForwardingNumber { get; set; }

        /// <summary>
        /// Builds a fresh WSUserPhoneBook entry on every call, copying the base fields and the
        /// rich-status fields one by one. The copy leaves out ExtensionData and any PropertyChanged
        /// handlers. The entity id goes through an explicit conversion to the phonebook's
        /// QualilifiedEntityID type, while strings and dates are assigned as they are.
        /// </summary>
        public WSUserPhoneBook.TPBXPhonebookRichStatusEntry ToPhonebook()
        {
            // The enums cross over through int, so only the number is kept. For example, a ShowAs
            // value of 2 becomes the WSUserPhoneBook.ShowAs with value 2, whatever its name, and a
            // value the target enum does not define still passes. For m_eNextBusyState, the lifted
            // int? conversion turns null into null.
            return new WSUserPhoneBook.TPBXPhonebookRichStatusEntry
            {
                m_EntityID = (WSUserPhoneBook.QualilifiedEntityID)this.m_EntityID,
                m_lRefID = this.m_lRefID,
                m_lTimeStamp = this.m_lTimeStamp,
                m_bUnconditionalForwarding = this.m_bUnconditionalForwarding,
                m_bUnconditionalForwardingToVoiceMail = this.m_bUnconditionalForwardingToVoiceMail,
                m_dCurrentBusyStateTill = this.m_dCurrentBusyStateTill,
                m_dNextBusyStateTill = this.m_dNextBusyStateTill,
                m_eCurrentBusyState = (WSUserPhoneBook.ShowAs)(int)this.m_eCurrentBusyState,
                m_eNextBusyState = (WSUserPhoneBook.ShowAs?)(int?)this.m_eNextBusyState,
                m_sAwayText = this.m_sAwayText,
                m_sForwardingNumber = this.m_sForwardingNumber
            };
        }
    }

    [DataContract(Name = "TPBXPhonebookStatusEntry2", Namespace = Transport.Namespace)]
    public partial class TPBXPhonebookStatusEntry2 : TPBXPhonebookDataEntryBase
    {
        /// <summary>
        /// The status travels as a bare int and becomes an enum only in ToPhonebook.
        /// </summary>
        [DataMember]
        public int m_eStatus { get; set; }

        public WSUserPhoneBook.TPBXPhonebookStatusEntry2 ToPhonebook()
        {
            // The unchecked cast keeps the number unchanged, so a status of 3 becomes the
            // PhonebookStatus with value 3 even if that enum defines no such member.
            return new WSUserPhoneBook.TPBXPhonebookStatusEntry2
            {
                m_EntityID = (WSUserPhoneBook.QualilifiedEntityID)this.m_EntityID,
                m_lRefID = this.m_lRefID,
                m_lTimeStamp = this.m_lTimeStamp,
                m_eStatus = (WSUserPhoneBook.PhonebookStatus)(int)this.m_eStatus
            };
        }
    }

    [DataContract(Name = "TParallelCall", Namespace = Transport.Namespace)]
    public partial class TParallelCall
    {
        /// <summary>
        /// EntryID together with UserID identifies one entry of one user, the same pair used by
        /// TMobileIdentificationNumber.
        /// </summary>
        [DataMember]
        public int EntryID { get; set; }

        [DataMember]
        public int UserID { get; set; }
    }

    [DataContract(Name = "TPhoneBook", Namespace = Transport.Namespace)]
    public partial class TPhoneBook
    {
    }

    [DataContract(Name = "TPortHostEnabled", Namespace = Transport.Namespace)]
    public partial class TPortHostEnabled
    {
        [DataMember]
        public int PortID { get; set; }
    }

    [DataContract(Name = "TProfileItem", Namespace = Transport.Namespace)]
    public partial class TProfileItem
    {
        /// <summary>
        /// The wire name here is "TenantId", with a lower-case d, unlike the "ID" spelling used
        /// elsewhere.
        /// </summary>
        [DataMember]
        public string Intercept { get; set; }

        [DataMember]
        public string ProfileItem { get; set; }

        [DataMember]
        public int TenantId { get; set; }
    }

    [DataContract(Name = "TPublicAccessPrefix", Namespace = Transport.Namespace)]
    public partial class TPublicAccessPrefix
    {
        [DataMember]
        public int LocationID { get; set; }

        [DataMember]
        public int PublicAccessPrefixID { get; set; }
    }

    [DataContract(Name = "TPublicNumber", Namespace = Transport.Namespace)]
    public partial class TPublicNumber
    {
        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public int PublicNumberID { get; set; }
    }

    [DataContract(Name = "TRecordingConfig", Namespace = Transport.Namespace)]
    public partial class TRecordingConfig
    {
    }

    [DataContract(Name = "TRemoteConnectorConfig", Namespace = Transport.Namespace)]
    public partial class TRemoteConnectorConfig
    {
    }

    [DataContract(Name = "TRemoteInquiry", Namespace = Transport.Namespace)]
    public partial class TRemoteInquiry
    {
    }

    [DataContract(Name = "TSubstitutedNumber", Namespace = Transport.Namespace)]
    public partial class TSubstitutedNumber
    {
        /// <summary>
        /// Unlike in TInternalNumber, these ids are not nullable, so a missing element leaves 0
        /// rather than null.
        /// </summary>
        [DataMember]
        public int GroupID { get; set; }

        [DataMember]
        public int SubstitutedNumberID { get; set; }

        [DataMember]
        public int UserID { get; set; }
    }

    [DataContract(Name = "TTenant", Namespace = Transport.Namespace)]
    public partial class TTenant
    {
    }

    [DataContract(Name = "TUserDefaultOutgoingExtension", Namespace = Transport.Namespace)]
    public partial class TUserDefaultOutgoingExtension
    {
    }

    [DataContract(Name = "TUserMediaConfig", Namespace = Transport.Namespace)]
    public partial class TUserMediaConfig
    {
    }

    [DataContract(Name = "TUserMeuConfig", Namespace = Transport.Namespace)]
    public partial class TUserMeuConfig
    {
    }

    [DataContract(Name = "TUserNTAccount", Namespace = Transport.Namespace)]
    public partial class TUserNTAccount
    {
        [DataMember]
        public int UserID { get; set; }
    }

    [DataContract(Name = "TUserPresenceData", Namespace = Transport.Namespace)]
    public partial class TUserPresenceData
    {
        [DataMember]
        public int UserID { get; set; }
    }

    [DataContract(Name = "TUserQuotas", Namespace = Transport.Namespace)]
    public partial class TUserQuotas
    {
    }

    [DataContract(Name = "TUserStatic", Namespace = Transport.Namespace)]
    public partial class TUserStatic
    {
    }

    [DataContract(Name = "TUserSystemPhone", Namespace = Transport.Namespace)]
    public partial class TUserSystemPhone
    {
    }

    [DataContract(Name = "TVoicemailCounter", Namespace = Transport.Namespace)]
    public partial class TVoicemailCounter
    {
        /// <summary>
        /// A plain int count; no range is enforced here, so a negative value would be accepted as
        /// sent.
        /// </summary>
        [DataMember]
        public int NewVoicemail { get; set; }

        [DataMember]
        public int UserID { get; set; }
    }
}
