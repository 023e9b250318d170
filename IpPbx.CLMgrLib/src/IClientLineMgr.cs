using System;
using System.Runtime.InteropServices;

namespace IpPbx.CLMgrLib
{
    /// <summary>
    /// The line manager's dual interface, with the members that the client parts call. Parameterised
    /// properties appear as get_/set_ methods, as in ClientConfigClass. The IIDs F8E557xx are
    /// placeholders: the real ones are not in the tree, so these types serve managed stand-ins only.
    /// </summary>
    [ComImport]
    [Guid("F8E5536B-4C00-11D3-80BC-00105A653379")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IClientLineMgrDisp
    {
        [DispId(46)]
        string DispGetCurrentServer { [DispId(46)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(47)]
        string DispGetCurrentUser { [DispId(47)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(181)]
        int DispGetCurrentAuthMode { [DispId(181)] get; }

        int DispNumberOfLines { get; }

        int DispSelectedLineNumber { get; }

        [return: MarshalAs(UnmanagedType.IDispatch)]
        object DispGetLine([In] int lineNumber);

        [return: MarshalAs(UnmanagedType.BStr)]
        string DispConvertNumber([In] uint style, [In, MarshalAs(UnmanagedType.BStr)] string number);

        void DispSimpleDialEx2([In, MarshalAs(UnmanagedType.BStr)] string number, [In] int lineNumber);

        object DispClientConfig { [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        object ClientConfig { [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        PubCLMgrAudioMode DispAudioMode { get; }

        int get_DispVolume([In] int audioMode);

        int DispMicroEnabled { get; }

        int DispOpenListening { get; }

        int DispHandsetAvailable { get; }

        int DispHeadsetAvailable { get; }

        int DispHandsfreeAvailable { get; }

        int DispOpenListeningAvailable { get; }

        int DispIsLoggedInAsCtiMaster { get; }

        void get_DispCtiSettings(out int a, out int b, out int c, out int d, out int e, out int slaveType, out int g, out int hasCtiFeature);

        int IsCstaMonitorStarted();

        int CloudConnectorStatus { get; }

        void GetAccessTokens(out int userId, [MarshalAs(UnmanagedType.BStr)] out string accessToken, [MarshalAs(UnmanagedType.BStr)] out string wareAccessToken);

        void PlaySoundFile([In] SClDataLocations location, [In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] int startPosition, [In] int loop, [In] uint volume);

        void StopPlaySoundFile();

        void PausePlaySoundFileDxEx();

        void set_DispVolume([In] int audioMode, [In] int volume);

        /// <summary>The phone book: global, personal and user entries with the users' states.</summary>
        void GetPhonebookEntries([MarshalAs(UnmanagedType.SafeArray)] out PubCLMgrPhonebookEntry[] entries);

        /// <summary>The call journal: incoming, outgoing and missed calls, newest first.</summary>
        void GetCallJournal([MarshalAs(UnmanagedType.SafeArray)] out PubCLMgrCallJournalEntry[] entries);
    }

    [ComImport]
    [Guid("F8E55701-4C00-11D3-80BC-00105A653379")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IClientLineMgrEx2
    {
        void ResolveNumber([In, MarshalAs(UnmanagedType.BStr)] string number, [MarshalAs(UnmanagedType.BStr)] out string name);
    }

    [ComImport]
    [Guid("F8E55702-4C00-11D3-80BC-00105A653379")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IClientLineMgrEx6
    {
        void GetCtiPairingState(out uint state);
    }

    [ComImport]
    [Guid("F8E55703-4C00-11D3-80BC-00105A653379")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IClientLineMgrEx8
    {
        void GetAudioMode(out int audioMode);

        void SetAudioMode([In] int audioMode);

        string CloudConnectorAddress { [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        int LocalCloudConnector { get; }

        void GetCloudConnectorStatus([MarshalAs(UnmanagedType.BStr)] ref string ipAddress, ref int status);

        void GetCloudConnectorSettings(out PubCLMgrConnectorType connectorType, [MarshalAs(UnmanagedType.BStr)] out string connectorBoxAddress, [MarshalAs(UnmanagedType.BStr)] out string certificateService, [MarshalAs(UnmanagedType.BStr)] out string tenantDomain, [MarshalAs(UnmanagedType.BStr)] out string connectorEndpointBaseUrl, [MarshalAs(UnmanagedType.BStr)] out string connectorPorts);

        void PutCloudConnectorSettings([In] PubCLMgrConnectorType connectorType, [In, MarshalAs(UnmanagedType.BStr)] string connectorBoxAddress, [In, MarshalAs(UnmanagedType.BStr)] string certificateService, [In, MarshalAs(UnmanagedType.BStr)] string tenantDomain, [In, MarshalAs(UnmanagedType.BStr)] string connectorEndpointBaseUrl, [In, MarshalAs(UnmanagedType.BStr)] string connectorPorts);

        void SaveConnectorCertificate([In, MarshalAs(UnmanagedType.SafeArray)] byte[] certificate, [In, MarshalAs(UnmanagedType.BStr)] string password);
    }

    /// <summary>
    /// Methods of an IUnknown interface map to vtable slots in declaration order. Inserting or
    /// reordering one calls the wrong native method.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F8E55367-4C00-11D3-80BC-00105A653379")]
    public interface IClientLineMgrPub
    {
        void PubGetNumberOfLines(out int pNumberOfLines);

        /// <summary>
        /// These methods return void, so a failing HRESULT from the native side surfaces as an
        /// exception.
        /// </summary>
        void PubGetLine([In] int iLineNumber, [MarshalAs(UnmanagedType.Interface)] out IClientLinePub ppIClientLinePub);

        void PubConvertNumber([In] uint Style, [In, MarshalAs(UnmanagedType.BStr)] string NumberFrom, [MarshalAs(UnmanagedType.BStr)] out string pNumberTo);

        /// <summary>
        /// A window that receives the line manager's notifications as window messages
        /// ("WM_LineMgrNotification"), until it is unregistered.
        /// </summary>
        void PubRegisterMessageTarget([In] int hWnd, [In] int reserved);

        void PubUnRegisterMessageTarget([In] int hWnd, [In] int reserved);
    }

    /// <summary>
    /// The sound player of the voicemail player. Positions are in milliseconds; the position
    /// query returns the length, the position and the position in percent.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F8E55704-4C00-11D3-80BC-00105A653379")]
    public interface IClientLineMgrPub7
    {
        void PubPlaySoundFileDxEx([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] int fileId, [In] int dataLocation, [In] int position, [In] int play, [In] int loop, [In] int audioMode);

        void PubPausePlaySoundFileDxEx();

        void PubStopPlaySoundFileDxEx();

        void PubGetPositionPlaySoundFileDxEx(out int length, out int position, out int positionPercent);

        void PubSetPositionPlaySoundFileDxEx([In] int position, [In] int play);

        void PubGetVolume(out int volume);

        void PubSetVolume([In] int volume);

        void PubRepeatVoicemailPlayerAudioMode([In] int audioMode);

        void PubGetPlayingSoundFileDxEx([MarshalAs(UnmanagedType.BStr)] out string fileName);
    }

    /// <summary>
    /// Outgoing (source) interface of the line manager. msg is a PubCLMgrMessages value.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F8E55366-4C00-11D3-80BC-00105A653379")]
    public interface IClientLineMgrEventsPub
    {
        void PubOnLineMgrNotification([In] int msg, [In] int param);
    }

    [ComVisible(false)]
    public delegate void IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler([In] int msg, [In] int param);

    /// <summary>
    /// The event form of IClientLineMgrEventsPub, as a type library import makes it for a source
    /// interface: adding a handler advises the connection point, removing it unadvises.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(IClientLineMgrEventsPub), typeof(IClientLineMgrEventsPub))]
    public interface IClientLineMgrEventsPub_Event
    {
        event IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler PubOnLineMgrNotification;
    }

    /// <summary>
    /// A line of the line manager, as DispGetLine returns it.
    /// </summary>
    [ComImport]
    [Guid("F8E55705-4C00-11D3-80BC-00105A653379")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ClientLine
    {
        int DispState { get; }

        string DispPeerNumber { [return: MarshalAs(UnmanagedType.BStr)] get; }

        int DispIsOutgoingCall { get; }

        int DispCallId { get; }

        void DispHookOff();

        void DispDial([In, MarshalAs(UnmanagedType.BStr)] string number);

        void DispHookOn();

        void DispHold();

        void DispActivate();
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F8E55706-4C00-11D3-80BC-00105A653379")]
    public interface IClientLine2
    {
        void GetState(out CLMgrLineStates state);

        void GetDetails(out CLMgrLineDetails details);
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F8E55368-4C00-11D3-80BC-00105A653379")]
    public interface IClientLinePub
    {
        void PubGetState(out int piState);

        void PubGetDetails([Out] out PubCLMgrLineDetails pDetails);
    }
}
