/*
 * Enumerations for port bundle settings, each member with an explicit number, so changing a number
 * changes the integer a value casts to and from. PortBundleType, SyncDataType, TransportDataType
 * and ValueLists are [Flags] types, combined with OR and tested with AND. The other types hold one
 * choice at a time, and their zero member is what an unset field or default(T) holds.
 */
using System;

namespace TorveRia.Proxies.PortBundle
{
    /// <summary>
    /// Sunday = 0 through Saturday = 6 matches System.DayOfWeek, so a cast between the two keeps
    /// the day; for example, (DayOfWeek)SDayOfWeek.Friday is Friday.
    /// </summary>
    public enum SDayOfWeek
    {
        Sunday = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6
    }

    public enum PartyType
    {
        CallingParty = 0,
        CalledParty = 1
    }

    /// <summary>
    /// Each kind owns one bit, so a mask such as SIP | SIP_GW = 0x24 holds both kinds, and a zero
    /// mask names no kind.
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
        MsTeams = 0x00000080,
        // Kinds the REST domain layer (003) tells apart that have no bit above.
        T38 = 0x00000100,
        SAS = 0x00000200,
        SIPPBX = 0x00000400,
        /// <summary>
        /// INTERSITEPROXY takes 0x800, so a further kind needs a new single bit such as 0x1000, or
        /// it would overlap an existing kind.
        /// </summary>
        INTERSITEPROXY = 0x00000800
    }

    public enum PortNumberRangeType
    {
        RangeTypISDN = 0,
        RangeTypSIPUri = 1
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

    public enum ReplacementType
    {
        Inbound = 0,
        Outbound = 1
    }

    /// <summary>
    /// Twelve templates are numbered 0 to 11, and the numbers do not follow the order of the name
    /// parts; for example, 4 puts the originator first and 7 puts the redirector first.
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

    /// <summary>
    /// Mandatory is 1 here but 2 in UserMediaEncryptionType below, so an integer taken from one of
    /// these types must not be cast to the other.
    /// </summary>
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

    public enum SIPAuthMode
    {
        SIPAuthModeOff = 0, // don't authenticate
        SIPAuthModeAlways = 1, // always
        SIPAuthModeUseServerDefault = 2,
    }

    public enum STrunkConnectionType
    {
        SubPbx = 0,
        PSTN = 1,
        MasterPbx = 2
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

    public enum SiteConnectionType
    {
        None = 0,
        Tight = 1,
        Loose = 2
    }

    [Flags]
    public enum SyncDataType
    {
        Internal = 1,
        Public = 2,
        Avatars = 4
    }

    /// <summary>
    /// All is Int32.MaxValue, 0x7FFFFFFF, so it covers the seven named bits and every higher bit
    /// below the sign bit.
    /// </summary>
    [Flags]
    public enum TransportDataType
    {
        Sync = 1,
        IM = 2,
        Voice = 4,
        Presence = 8,
        Video = 16,
        Collaboration = 32,
        ClientMeeting = 64,
        All = Int32.MaxValue
    }

    public enum CodecPreferenceModeType
    {
        PreferQuality = 0,
        PreferCompression = 1,
        CodecPreferenceReserved1 = 2,
        CodecPreferenceReserved2 = 3,
        CodecPreferenceReserved3 = 4,
        CodecPreferenceReserved4 = 5
    }

    /// <summary>
    /// Retrieves what values should be filled in the aqOrderedList
    /// </summary>
    [Flags]
    public enum ValueLists : uint
    {
        /// <summary>
        /// These bits differ from the other ValueLists types in this document; for example, UserID
        /// is 0x08 here, and LocationID | UserID = 0x0A requests two lists.
        /// </summary>
        PublicNumberID = 0x00000001,
        LocationID = 0x00000002,
        ProfileID = 0x00000004,
        UserID = 0x00000008,
        GroupID = 0x00000010,
        PortBundleID = 0x00000020,
        /// <summary>
        /// ALL sets all 32 bits, which compiles only because the underlying type is uint.
        /// </summary>
        ALL = 0xFFFFFFFF
    }

    public enum SLinkType
    {
        LinkTypeLocallyManaged = 0,
        LinkTypeRemotelyManaged = 1
    }
}
