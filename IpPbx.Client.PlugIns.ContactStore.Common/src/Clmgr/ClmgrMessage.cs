/*
 * Enumerates the kinds of Clmgr message covered here: line state and details, call details, server
 * and power changes, skin events, chat, audio and recording, SIP registration, devices, dialogs,
 * voicemail and phone book reloads.
 */
namespace IpPbx.Client.PlugIns.ContactStore.Common.Clmgr
{
    public enum ClmgrMessage
    {
        /// <summary>
        /// No member has an explicit value, so LineStateChanged is 0 and each following member is
        /// one more, which makes PhoneBookReloaded 52. Inserting or reordering a member changes the
        /// number of every member after it, so any stored or compared number would then mean a
        /// different message.
        /// </summary>
        LineStateChanged,
        LineSelectionChanged,
        LineDetailsChanged,
        UserDataChangedMessage,
        CallDetails,
        ServerDown,
        ServerUp,
        WaveDeviceChanged,
        GroupCallNotification,
        NameKeyStateChangedMessage,
        NumberOfLinesChanged,
        ClientShutDownRequest,
        PowerSuspendMessage,
        PowerResumeMessage,
        HandsetStateChangedMessage,
        SkinPhoneCommandMessage,
        SkinActionAreaStateChangedMessage,
        SkinInfoDetailChangedMessage,
        CallbackOnBusyNotification,
        AsyncMessage,
        CtiPairingStateChanged,
        ChatMessage,
        ChatMessageAck,
        RecordingError,
        VolumeChanged,
        AudioModeChanged,
        MicAdjustLevelMeter,
        MicAdjustProceedMeter,
        LineStateChangedMessageEx,
        PlaySoundFileDxProceedMeter,
        SipRegistrationStateChanged,
        WaveFilePlayed,
        FirstDataReceived,
        RegisteredSipDeviceListChanged,
        DialerStartCallResult,
        LineStateChangedMessageEx2,
        MediaEncryptionStatusChanged,
        LateDisconnect,
        DeviceStateChanged,
        BlockDialStringChanged,
        PlaySoundFileState,
        VoicemailPlayerAudioMode,
        PluginNotLicensed,
        CloudConnectorStatus,
        ClientRegisterRequest,
        CtiDeviceListChanged,
        CtiDeviceListUnavailable,
        NewVersionAvailable,
        UnreadInstantMessageCount,
        OpenUiDialog,
        DoneWithModalUiDialog,
        InvokeVoicemailAction,
        PhoneBookReloaded
    };
}
