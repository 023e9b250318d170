/*
 * Declares the COM contract an add-in loader exposes to the client, plus two enums kept out of
 * COM: client line manager message codes and account registration states. All four loader methods
 * return HRESULTs. GetName and GetVersion hand back strings through out parameters, between the
 * Initialize and UnInitialize calls that bracket the loader's use.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IpPbx.Client.Interfaces
{
    /// <summary>
    /// The Guid fixes the interface id that COM callers request, so changing it breaks existing
    /// callers. InterfaceIsIUnknown gives a vtable-only interface with no IDispatch, and
    /// AutomationProxy(false) opts out of the Automation marshaler.
    /// </summary>
    [ComVisible(true)]
    [Guid("f8e55372-4c00-11d3-80bc-00105a653379")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [AutomationProxy(false)]
    public interface IClientAddInLoader
    {
        /// <summary>
        /// PreserveSig keeps the raw int return, marshalled as an HRESULT, so a failure comes back
        /// as a code rather than an exception and callers must check it. The reserved argument
        /// crosses as a 32-bit unsigned value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Error)]
        int Initialize([In, MarshalAs(UnmanagedType.U4)] int reserved); // MUST be first method call

        /// <summary>
        /// The out string is marshalled as a BSTR, so the caller receives a COM-allocated string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Error)]
        int GetName([MarshalAs(UnmanagedType.BStr)] out string name);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Error)]
        int GetVersion([MarshalAs(UnmanagedType.BStr)] out string version);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Error)]
        int UnInitialize([In, MarshalAs(UnmanagedType.U4)] int reserved); // MUST be last method call
    }

    /// <summary>
    /// ComVisible(false) leaves this enum out of COM. Values run from 0 to 59 without gaps, and
    /// from 48 to 55 the names drop the Pub prefix.
    /// </summary>
    [ComVisible(false)]
    public enum ClmgrMessages
    {
        PubCLMgrLineStateChangedMessage = 0,
        PubCLMgrLineSelectionChangedMessage = 1,
        PubCLMgrLineDetailsChangedMessage = 2,
        PubCLMgrUserDataChangedMessage = 3,
        PubCLMgrCallDetailsMessage = 4,
        PubCLMgrServerDownMessage = 5,
        PubCLMgrServerUpMessage = 6,
        PubCLMgrWaveDeviceChanged = 7,
        PubCLMgrGroupCallNotificationMessage = 8,
        PubCLMgrNameKeyStateChangedMessage = 9,
        PubCLMgrNumberOfLinesChangedMessage = 10,
        PubCLMgrClientShutDownRequest = 11,
        PubCLMgrPowerSuspendMessage = 12,
        PubCLMgrPowerResumeMessage = 13,
        PubCLMgrHandsetStateChangedMessage = 14,
        PubCLMgrSkinPhoneCommandMessage = 15,
        PubCLMgrSkinActionAreaStateChangedMessage = 16,
        PubCLMgrSkinInfoDetailChangedMessage = 17,
        PubCLMgrCallbackOnBusyNotification = 18,
        PubCLMgrAsyncMessage = 19,
        PubCLMgrCtiPairingStateChanged = 20,
        PubCLMgrChatMessage = 21,
        PubCLMgrChatMessageAck = 22,
        PubCLMgrRecordingError = 23,
        PubCLMgrVolumeChanged = 24,
        PubCLMgrAudioModeChanged = 25,
        PubCLMgrMicAdjustLevelMeter = 26,
        PubCLMgrMicAdjustProceedMeter = 27,
        PubCLMgrLineStateChangedMessageEx = 28,
        PubCLMgrPlaySoundFileDxProceedMeter = 29,
        PubCLMgrSIPRegistrationStateChanged = 30,
        PubCLMgrWaveFilePlayed = 31,
        PubCLMgrFirstDataReceived = 32,
        PubCLMgrRegisteredSipDeviceListChanged = 33,
        PubCLMgrDialerStartCallResult = 34,
        PubCLMgrLineStateChangedMessageEx2 = 35,
        PubCLMgrMediaEncryptionStatusChanged = 36,
        PubCLMgrLateDisconnect = 37,
        PubCLMgrDeviceStateChanged = 38,
        PubCLMgrBlockDialStringChanged = 39,
        PubCLMgrPlaySoundFileState = 40,
        PubCLMgrVoicemailPlayerAudioMode = 41,
        PubCLMgrPluginNotLicensed = 42,
        PubCLMgrCloudConnectorStatus = 43,
        PubCLMgrClientRegisterRequest = 44,
        PubCLMgrCtiDeviceListChanged = 45,
        PubCLMgrCtiDeviceListUnavailable = 46,
        PubCLMgrNewVersionAvailable = 47,
        CLMgrUnreadInstantMessageCount = 48,
        CLMgrOpenUiDialog = 49,
        CLMgrDoneWithModalUiDialog = 50,
        CLMgrInvokeVoicemailAction = 51,
        CLMgrPhoneBookReloaded = 52,
        CLMgrFederatedLoginSessionExpired = 53,
        CLMgrCloseVelvodexIt = 54,
        CLMgrLoadModernSkin = 55,
        PubCLMgrSwitchToClassic = 56,
        PubCLMgrOpenCallRouting = 57,
        PubCLMgrShowCallControl = 58,
        PubCLMgrNotificationCallsChanged = 59
    }

    [ComVisible(false)]
    public enum ClmgrRegistrationState
    {
        AccountRegistered = 0,          // all is fine.
        AccountUnregistered = 1,        // all is fine.
        AccountRegisterFailed = 2,      // login failed.
        STUNIsPossible = 3,             // STUN working for direct connect to remote endpoint.
        STUNNotPossible = 4,            // STUN local NAT unknown. a connect has to use a TURN relay server or a SPT sever within the network.
        STUNServerInvalid = 5,          // STUN test server address is invalid.
        STUNFailure = 6,                // STUN test result is unsuccessful, client PC might be offline. Termination without any COM messages.
        /// <summary>
        /// Equals the count of the states before it, 0 to 6, so it can serve as an exclusive upper
        /// bound for range checks.
        /// </summary>
        MaxAccountRegistrationState = 7
    }
}
