namespace TorveRia.Proxies.PhoneClient
{
    /// <summary>
    /// The numbering here is sequential, unlike the bit values in LoginDeviceType; the two must not
    /// be cast into each other.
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

    /// <summary>
    /// Disabled is 0xFE, outside the 0 to 4 scale, so a plain "value &gt;= level" test against the
    /// scale treats Disabled as above All.
    /// </summary>
    public enum CallPermission
    {
        SCallPermissionDisabled = 0xFE,
        SCallPermissionNoCalls = 0,
        SCallPermissionInternal = 1,
        SCallPermissionLocal = 2,
        SCallPermissionLongDist = 3,
        SCallPermissionAll = 4
    }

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

    /// <summary>
    /// EndOfDefaultsArray is 0, so a zero-filled entry ends the list.
    /// </summary>
    internal enum SortsOfKey
    {
        EndOfDefaultsArray = 0,
        FixedFunctionKey = 1,
        LineKey = 2,
        NameKey = 3,
        DummyKey = 4
    }

    /// <summary>
    /// Some functions taking/returning a LoginDeviceType are also used internally,
    /// for instance in the @Login._LOGIN stream => therefore the values: they are
    /// bitmasks
    /// </summary>
    [System.Flags]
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
    /// SFaxMaxType is a bound, not a fax type; valid types are below 3.
    /// </summary>
    public enum FaxType
    {
        SFaxTypeNoFax = 0,
        SFaxTypeNormalFax = 1,
        SFaxTypeT38 = 2,
        SFaxMaxType = 3
    }

    /// <summary>
    /// Uses the argument type of the change-management subscriptions, so the handler depends on
    /// that namespace.
    /// </summary>
    public delegate void ChangeReceivedEventHandler(object sender, TorveRia.Proxies.ChangeManagement.Subscriptions.CallbackEventArgs e);

    /// <summary>
    /// Numbers must agree with the other MessagingSystem copies, since values are converted between
    /// namespaces by number.
    /// </summary>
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
        /// UseServerDefault is 3 rather than 0, so a default-initialised field means Modern, not
        /// the server default.
        /// </summary>
        Modern = 0,
        Classic = 1,
        Teams = 2,
        UseServerDefault = 3
    }

    public enum SIPAuthMode
    {
        SIPAuthModeOff = 0, // don't authenticate
        SIPAuthModeAlways = 1, // always
        SIPAuthModeUseServerDefault = 2,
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

    public enum VoiceTranscriptionEnabled : int
    {
        UseServerDefault = 0,
        Disabled = 1,
        Enabled = 2
    }

    public enum UserMediaEncryptionType
    {
        No = 0,
        Preferred = 1,
        Mandatory = 2
    }
}
