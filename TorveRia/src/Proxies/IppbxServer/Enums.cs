using System;

namespace TorveRia.Proxies.IppbxServer
{
    /// <summary>
    /// Values are exchanged with the server as plain integers, so existing numbers must stay fixed;
    /// new members go at the end.
    /// </summary>
    public enum SQLEngine
    {
        Unknown = 0,
        MSDE = 1,
        Standard = 2,
        Enterprise = 3,
        SqlExpress = 4,
        Reserved1 = 5,
        Reserved2 = 6
    }

    /// <summary>
    /// Value 2 is not used; parsing a 2 yields an unnamed value rather than failing, so no member
    /// should be given 2 without checking what the server sends.
    /// </summary>
    public enum InternalMatchType
    {
        UserMatch = 0,
        GroupMatch = 1,
        GroupMatchByName = 3,
        GroupMatchByInternalName = 4,
        UserMatchByName = 5,
        UserMatchByInternalName = 6,
        UserMatchByH323Name = 7,
        UserMatchBySipUserID = 8,
        UserMatchByMobile = 9,
        /// <summary>
        /// Values 10 to 13 select external contacts rather than local users or groups.
        /// </summary>
        ExternalUser = 10, // External Contact
        ExternalUserMatchByName = 11, // External Contact
        ExternalGroup = 12, // External Contact
        ExternalGroupByName = 13, // External Contact
    }

    /// <summary>
    /// Each member is a single bit, so bundle types can be combined; a new type needs the next
    /// unused bit, 0x100.
    /// </summary>
    [Flags]
    public enum PortBundleType
    {
        Analog = 0x00000001,
        ISDN = 0x00000002,
        SIP = 0x00000004,
        ENUM = 0x00000008,
        DorteTix = 0x00000010, // new
        SIP_GW = 0x00000020,
        BotLink = 0x00000040,
        MsTeams = 0x00000080
    }

    /// <summary>
    /// Bit 0x40 is skipped, so Port 0x20 is followed by Mobile 0x80; reusing 0x40 would collide
    /// with any value the server already assigns to it.
    /// </summary>
    [Flags]
    public enum LoginDeviceType
    {
        LoginDeviceTypeDefault = 0x00000001,
        LoginDeviceTypeCOMClient = 0x00000002,
        LoginDeviceTypePhone = 0x00000004,
        LoginDeviceTypePortablePhone = 0x00000008,
        LoginDeviceTypeSIP = 0x00000010,
        LoginDeviceTypePort = 0x00000020,
        LoginDeviceTypeMobile = 0x00000080
    }

    public enum PortNumberRangeType
    {
        RangeTypISDN = 0,
        RangeTypSIPUri = 1
    }

    public enum PartyType
    {
        CallingParty = 0,
        CalledParty = 1
    }

    public enum ReplacementType
    {
        Inbound = 0,
        Outbound = 1
    }

    public enum SIPAuthMode
    {
        SIPAuthModeOff = 0, // don't authenticate
        SIPAuthModeAlways = 1, // always
        SIPAuthModeUseServerDefault = 2,
    }

    public enum SIPDTMFMode
    {
        None = 0,
        Rfc2833_Event = 1,
        InfoMethod_DtmfRelay = 2,
        Rfc2833_Wave = 3,
        Inband = 4
    }

    public enum SIPNumberFormat
    {
        None = 0,
        FromHeaderSIPURI = 1,
        FromHeaderDisplayName = 2,
        RFC3325 = 3
    }

    public enum SipTransportType
    {
        NotSpecified = 0,
        Udp = 1,
        Tcp = 2,
        Tls = 3
    }

    public enum MessagingSystem : int
    {
        ClassicIm = 0,
        BrilerixIm = 1
    }

    /// <summary>
    /// UserDefined1 sits apart at 0x80, leaving 5 to 0x7F free for further built-in codecs.
    /// </summary>
    public enum RecordingCodec : int
    {
        SRecCodecDefault = 0,
        SRecCodecWAVPCM = 1,
        SRecCodecWAVGSM = 2,
        SRecCodecWAVG711 = 3,
        SRecCodecOGGOpus = 4,
        SRecCodecUserDefined1 = 0x80
    }

    public enum SiteConnectionType
    {
        None = 0,
        Tight = 1,
        Loose = 2
    }

    public enum STrunkConnectionType : int
    {
        SubPbx = 0,
        PSTN = 1,
        MasterPbx = 2
    }

    /// <summary>
    /// 0 locally managed (default), 1 remotely managed.
    /// </summary>
    public enum SLinkType
    {
        LinkTypeLocallyManaged = 0,
        LinkTypeRemotelyManaged = 1
    }

    public enum UserEmailAddressType
    {
        PersonalEmailAddress = 0
    }

    public enum SPCState
    {
        SPCStateAccepted = 0,
        SPCStateNotAccepted = 1,
        SPCStateAskedForCallback = 2,
        SPCStateCalledBack = 3,
        SPCStateDiverted = 4,
        SPCStateDivertedVoicemail = 5,
        SPCStateUnknown = 6,
        SPCStateAcceptedByTransfer = 7
    }

    public enum SPCBState
    {
        SPCBStateNoCallback = 0,
        SPCBStateCallbackRequested = 1,
        SPCBStateCallbackCompleted = 2,
        SPCBStatePhoneCallDeleted = 3
    }

    public enum RoutingMatchType
    {
        NoneRoutingMatchType = 0,
        RoutedNumberEntry = 1,
        PublicAccessPrefix = 2,
        PortAccessPrefix = 3,
    }

    /// <summary>
    /// The values are distinct bits, but the type has no Flags attribute, so combined values print
    /// as numbers rather than names. MaxSignalType 0x100 marks the end of the range; every real
    /// signal bit is below it.
    /// </summary>
    public enum SignalType
    {
        Unknown = 0,
        Status = 0x1,
        IncomingCalls = 0x02,
        StatusExtended = 0x04,
        CallForwardingState = 0x08,
        CallForwardingStateExtended = 0x10,
        UserState = 0x20,
        InstantMessaging = 0x40,
        InterCom = 0x80,
        MaxSignalType = 0x100
    }

    /// <summary>
    /// Members have no explicit values and are numbered from 0 in declaration order, so inserting
    /// or reordering shifts every later value; add new categories just before MaxValue.
    /// </summary>
    public enum PreDefinedFileCategory
    {
        RingTones, CallRoutingScripts, Bitmaps, Announcements,
        HoldMusic, SystemAnnouncements, SampleAnnouncements, CallRecordings,
        Skins, SampleScripts, FaxAttachments, FaxCoverPages, FaxCoverGraphics,
        FaxLetterhead, AvatarBitmaps, Templates, Temporary,
        DcfProvisioningTemplate, DcfVendorPackage, DcfVendorPhoneImage,
        DcfLanguageFile, DcfFirmware, DcfLogo, CallRoutingScriptsLua,
        SampleScriptsLua, TrunkRecording, VoiceMessage, Misc,
        DCFCustomProvisioning, RemoteConnectorConfigFile,
        DcfDeviceIssuerFile, MaxValue
    }

    /// <summary>
    /// Retrieves what values should be filled in the aqOrderedList
    /// </summary>
    [Flags]
    public enum ValueLists : uint
    {
        UserID = 0x00000001,
        GroupID = 0x00000002,
        PortBundleID = 0x00000004,
        PortID = 0x00000008,
        ALL = 0xFFFFFFFF
    }

    public enum PortParameterType
    {
        T_STR = 0,
        T_INT = 1,
        T_TEXT = 2,
        T_GUID = 3,
        T_DECIMAL = 4,
        T_BINARY = 5,
        T_BOOL = 6
    }

    public enum PortSelectionMatchType
    {
        Unknown = 0,
        None = 1,
        SignalConfiguredNumberOnPort = 2,
        Redirector = 3,
        Originator = 4
    }

    /// <summary>
    /// How to handle voice messages when the user runs out of quota.
    /// </summary>
    public enum VoiceMessageQuotaHandling
    {
        /// <summary>
        /// Stop recording, keep all existing voice messages and deliver
        /// the recording to the users email inbox.
        /// </summary>
        StopRecording = 0,

        /// <summary>
        /// Delete oldest overflow voice message(s), store the new recording
        /// and deliver a copy to the users email inbox.
        /// </summary>
        DeleteOldRecording = 1
    }

    /// <summary>
    /// Each name lists the numbers tried in order: "Originator...OrRedirector" checks the
    /// originator first and "Redirector...OrOriginator" the reverse, ending in suppress, reject or
    /// a specific number. Values 7 to 11 rely on that order.
    /// </summary>
    public enum SCallingPartyNumberSignalingTemplate
    {
        SignalMatchingOriginatorNumberOrSuppressNumber = 0,
        AlwaysSignalOriginatorNumber = 1,
        AlwaysSignalSpecificNumber = 2,
        SignalMatchingOriginatorOrRejectCall = 3,
        SignalMatchingOriginatorNumberOrSignalMatchingRedirectorNumberOrSuppressNumber = 4,
        AlwaysSuppressNumber = 5,
        SignalMatchingOriginatorNumberOrSignalSpecificNumber = 6,
        SignalMatchingRedirectorNumberOrSignalMatchingOriginatorNumberOrSuppressNumber = 7,
        SignalMatchingRedirectorNumberOrSignalMatchingOriginatorNumberOrRejectCall = 8,
        SignalMatchingRedirectorNumberOrSignalMatchingOriginatorNumberOrSignalSpecificNumber = 9,
        SignalMatchingOriginatorNumberOrSignalMatchingRedirectorNumberOrRejectCall = 10,
        SignalMatchingOriginatorNumberOrSignalMatchingRedirectorNumberOrSignalSpecificNumber = 11
    }

    public enum ProviderEncryptionMode
    {
        No = 0,
        Mandatory = 1
    }
    public enum UserMediaEncryptionType
    {
        No = 0,
        Preferred = 1,
        Mandatory = 2
    }

    public enum UserViewQuery
    {
        UserID = 0,
        UserName = 1,
        H323Alias = 2,
        NTAccount = 3,
        ObleRoPin = 4,
        AutoLoginPhone = 5,
        CurrentUserDevices = 6,
        LoginID = 7,
        AllMEUs = 8,
        MIN = 9,
        ALL = 10
    }

    /// <summary>
    /// Controls the password policy. 0 no, 1 yes, 2 servlet setting default
    /// </summary>
    public enum PasswordPolicyEnabled
    {
        NO = 0,
        YES = 1,
        SERVER_DEFAULT = 2
    }

    /// <summary>
    /// Returns a bool, so an invocation list with several handlers yields only the last handler's
    /// result.
    /// </summary>
    public delegate bool OnLogoffDeviceCallback(int userId, string deviceId);

    public enum VoiceTranscriptionEnabled : int
    {
        UseServerDefault = 0,
        Disabled = 1,
        Enabled = 2
    }

    /// <summary>
    /// Bits may be combined, for example Internal | Avatars = 5.
    /// </summary>
    [Flags]
    public enum SyncDataType
    {
        /// <summary>
        /// Internal synchronization. This type of synchronization is used for synchronizing respons and user configurations between servers.
        /// While doing so, no server generated numbers are reassigned
        /// </summary>
        Internal = 0x00000001, //SYN_ACT_INTERNAL

        /// <summary>
        /// Public synchronization. This type of synchronization is used for external synchronizing between servers and foreign applications and can be modified
        /// before the synchronization is passed on to the SECondary server; server assigned numbers can be overwritten.
        /// </summary>
        Public = 0x00000002, //SYN_ACT_PUBLIC

        /// <summary>
        /// Triggers synchronization of user avatar bitmaps.
        /// </summary>
        Avatars = 0x00000004 //SYN_ACT_AVATARS
    }

    [Flags]
    public enum TransportDataType
    {
        Sync = 0x00000001,
        IM = 0x00000002,
        Voice = 0x00000004,
        Presence = 0x00000008,
        Video = 0x00000010,
        Collaboration = 0x00000020,
        ClientMeeting = 0x00000040,
        /// <summary>
        /// All is 0x7fffffff, every bit except the sign bit, so it fits a signed int and includes
        /// any type added later.
        /// </summary>
        All = 0x7fffffff
    }
}
