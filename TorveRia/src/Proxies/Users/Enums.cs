using System;

namespace TorveRia.Proxies.Users
{
    /// <summary>
    /// ALL sets all 32 bits, including ones not named yet.
    /// </summary>
    [Flags]
    public enum ValueLists : uint
    {
        InternalNumberID = 0x00000001,
        GroupID = 0x00000002,
        ProfileID = 0x00000004,
        LocationID = 0x00000008,
        UserID = 0x00000010,
        AdminProfileID = 0x00000020,
        FeatureProfileID = 0x00000040,
        LocationDefaultPAP = 0x00000080,
        /// <summary>
        /// NotOwnedUsers, ExternalUsers and ExternalGroups are single bits that can be added to any
        /// other list, for example UserID | ExternalUsers = 0x210.
        /// </summary>
        NotOwnedUsers = 0x00000100,
        ExternalUsers = 0x00000200,
        ExternalGroups = 0x00000400,
        // The watched signal relation destinations and the combined signal relation member lists
        // that 003's RelationsDP reads.
        UserWatchedSigRelDest = 0x00000800,
        UserWatchedSigRelGroupDest = 0x00001000,
        SigRelMemberAnyType = UserID | GroupID | UserWatchedSigRelDest | UserWatchedSigRelGroupDest,
        ALL = 0xFFFFFFFF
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

    public enum UserEmailAddressType
    {
        PersonalEmailAddress = 0
    }

    public enum CallPermission
    {
        /// <summary>
        /// Disabled is 0xFE, well above All = 4, so comparing levels numerically puts Disabled
        /// above full permission.
        /// </summary>
        SCallPermissionDisabled = 0xFE,
        SCallPermissionNoCalls = 0,
        SCallPermissionInternal = 1,
        SCallPermissionLocal = 2,
        SCallPermissionLongDist = 3,
        SCallPermissionAll = 4
    }

    /// <summary>
    /// Some functions taking/returning a LoginDeviceType are also used internally,
    /// for instance in the @Login._LOGIN stream => therefore the values: they are
    /// bitmasks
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

    /// <summary>
    /// Numbered sequentially, not as bits; it cannot be combined like LoginDeviceType.
    /// </summary>
    public enum DeviceType
    {
        SCl2DeviceTypeUnknown = 0,
        SCl2DeviceTypeCOMClient = 1,
        SCl2DeviceTypeH323Client = 2,
        SCl2DeviceTypePhone = 3,
        SCl2DeviceTypeConference = 4,
        SCl2DeviceTypeSIPClient = 5
    }

    /// <summary>
    /// Reserved values keep 4 to 6 occupied, so a new mode should go after them or take a reserved
    /// slot.
    /// </summary>
    public enum CodecUserPreferenceModeType
    {
        PreferQualityInclHD = 0,
        PreferQualityWithoutHD = 1,
        PreferCompression = 2,
        OnlyCompressed = 3,
        CodecUserPreferenceReserved1 = 4,
        CodecUserPreferenceReserved2 = 5,
        CodecUserPreferenceReserved3 = 6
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
        SIPAuthModeUseServerDefault = 2
    }

    /// <summary>
    /// SFaxMaxType = 3 is one past the last real type and serves as a range bound.
    /// </summary>
    public enum FaxType
    {
        SFaxTypeNoFax = 0,
        SFaxTypeNormalFax = 1,
        SFaxTypeT38 = 2,
        SFaxMaxType = 3
    }

    public enum MessagingSystem : int
    {
        ClassicIm = 0,
        BrilerixIm = 1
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
    /// Numbers match RecordingCodec in the other namespaces, including 0x80 for UserDefined1.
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

    /// <summary>
    /// Controls what is shown in the web app.
    /// </summary>
    public enum AppMode
    {
        /// <summary>
        /// Default(AppMode) is Modern, not UseServerDefault.
        /// </summary>
        Modern = 0,
        Classic = 1,
        Teams = 2,
        UseServerDefault = 3
    }

    /// <summary>
    /// Determines the operations allowed on the signal. This value is a bitmask which contains the following:
    /// </summary>
    public enum SignalType
    {
        /// <summary>
        /// Zero means no signal bits are set.
        /// </summary>
        Unknown = 0x00000000,

        /// <summary>
        /// old users windows client signal
        /// </summary>
        Status = 0x00000001,

        /// <summary>
        /// <p>
        /// User is getting informed about incoming calls or notifyed of
        /// events concerning pending incoming calls.The data passed to the
        /// user when the signal is raised is the of the type
        /// ITelPhonyDispatcherService.IncomingCallInformation added or
        /// removed information about information about pending calls. This
        /// value overrules the StatusExtended value.
        /// </p>
        /// </summary>
        /// <remarks>Used when the user has services registered to handle calls</remarks>
        IncomingCalls = 0x00000002,

        /// <summary>
        /// <p>
        /// User is getting informed about user state requests.The data added
        /// to the signal is of the type
        /// ITUserDispatcherService.UserStateInformation New user state
        /// request, else pending user state requests. This means that a user
        /// can set up services that handle Begin invocation of new user
        /// state requests, and overrule this value to handle all user state
        /// requests.
        /// </p>
        /// </summary>
        /// <remarks>
        /// Although it is possible to initialize a signal with these options,
        /// the signal will only be called when global user state is supported
        /// </remarks>
        StatusExtended = 0x00000004,

        /// <summary>
        /// You are getting informed about call forwarding changes.
        /// The data added to the signal is of the typeITUserDispatcherService.CallForwardChangeInformation
        /// </summary>
        CallForwardingState = 0x00000008,

        /// <summary>
        /// <p>
        /// User is getting informed about call forwarding changes.The data
        /// added to the signal is of the type
        /// ITUserDispatcherService.CallForwardChangeInformation This value
        /// overrules the CallForwardState value.
        /// </p>
        /// </summary>
        CallForwardingStateExtended = 0x00000010,

        /// <summary>
        /// User state changed.
        /// </summary>
        UserState = 0x00000020,

        /// <summary>
        /// Instant messages
        /// </summary>
        InstantMessaging = 0x00000040,

        /// <summary>
        /// Intercoms
        /// </summary>
        InterCom = 0x00000080,

        /// <summary>
        /// Upper bound of the signal bits, not a signal; every real value is below 0x100.
        /// </summary>
        MaxSignalType = 0x00000100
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
    /// UseServerDefault is 0, so an unset value defers to the server.
    /// </summary>
    public enum VoiceTranscriptionEnabled : int
    {
        UseServerDefault = 0,
        Disabled = 1,
        Enabled = 2
    }
}
