/*
 * Names the notification codes that arrive as integer message numbers from the client line
 * manager. ClMgrEventDistributor casts each incoming number to this enum and switches on it, so a
 * member's position is its wire value. [ComVisible(false)] keeps the enum out of the COM type
 * library.
 */
using System.Runtime.InteropServices;

namespace IpPbx.Client.Interfaces
{
    // *******************
    // *** PubCLMgrMsgs ***
    
    /// <summary>PubCLMgrMsgs</summary>
    [ComVisible(false)]
    public enum PubCLMgrMessages
    {
        /// <summary>
        /// No values are assigned, so the first member is 0 and each next one adds 1. Inserting,
        /// removing or reordering a member shifts every later value, and incoming numbers then map
        /// to the wrong case.
        /// </summary>
        PubCLMgrLineStateChangedMessage,         // lParam = new line state
        PubCLMgrLineSelectionChangedMessage,
        PubCLMgrLineDetailsChangedMessage,
        PubCLMgrUserDataChangedMessage,
        PubCLMgrCallDetailsMessage,
        PubCLMgrServerDownMessage,
        PubCLMgrServerUpMessage,
        PubCLMgrWaveDeviceChanged,
        PubCLMgrGroupCallNotificationMessage,
        PubCLMgrNameKeyStateChangedMessage,
        PubCLMgrNumberOfLinesChangedMessage,
        PubCLMgrClientShutDownRequest,
        PubCLMgrPowerSuspendMessage,             
        PubCLMgrPowerResumeMessage,              
        PubCLMgrHandsetStateChangedMessage,
        PubCLMgrSkinPhoneCommandMessage,
        PubCLMgrSkinActionAreaStateChangedMessage,
        PubCLMgrSkinInfoDetailChangedMessage,
        PubCLMgrCallbackOnBusyNotification,
        PubCLMgrAsyncMessage,                    
        PubCLMgrCtiPairingStateChanged,
        PubCLMgrChatMessage,
        PubCLMgrChatMessageAck,
        PubCLMgrRecordingError,
        PubCLMgrVolumeChanged,
        PubCLMgrAudioModeChanged,
        PubCLMgrMicAdjustLevelMeter,
        PubCLMgrMicAdjustProceedMeter,
        /// <summary>
        /// By that counting this member is 28. The distributor splits its parameter into a line
        /// index in the low 8 bits and a state in the remaining bits.
        /// </summary>
        PubCLMgrLineStateChangedMessageEx,          // Same semantic as PubCLMgrLineStateChangedMessage, but lParam allows for specified line index
        PubCLMgrPlaySoundFileDxProceedMeter,
        PubCLMgrSIPRegistrationStateChanged,
        PubCLMgrWaveFilePlayed,
        PubCLMgrFirstDataReceived,
        PubCLMgrRegisteredSipDeviceListChanged,
        PubCLMgrDialerStartCallResult,
        PubCLMgrLineStateChangedMessageEx2,
        PubCLMgrMediaEncryptionStatusChanged,
        PubCLMgrLateDisconnect,
        PubCLMgrDeviceStateChanged,
        PubCLMgrBlockDialStringChanged,
        PubCLMgrPlaySoundFileState,
        PubCLMgrVoicemailPlayerAudioMode,
        PubCLMgrPluginNotLicensed,
        PubCLMgrCloudConnectorStatus,
        PubCLMgrClientRegisterRequest,
        PubCLMgrCtiDeviceListChanged,
        PubCLMgrCtiDeviceListUnavailable,
        PubCLMgrNewVersionAvailable,
        CLMgrUnreadInstantMessageCount,
        CLMgrOpenUiDialog,
        /// <summary>
        /// Value 50. The distributor uses this message to refocus a window and to release its
        /// single UI dialog lock.
        /// </summary>
        CLMgrDoneWithModalUiDialog,
        CLMgrInvokeVoicemailAction,
        CLMgrPhoneBookReloaded
    }
}
