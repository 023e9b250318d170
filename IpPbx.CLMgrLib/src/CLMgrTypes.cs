using System.Runtime.InteropServices;

namespace IpPbx.CLMgrLib
{
    /// <summary>
    /// The state of a line, as ClientLine.DispState and IClientLine2.GetState return it. The numbers
    /// are those of the client's line states (LineState in 008 and 035).
    /// </summary>
    public enum CLMgrLineStates
    {
        lsNone = -1,
        lsInactive = 0,
        lsRinging = 3,
        lsDialing = 4,
        lsAlerting = 5,
        lsKnocking = 6,
        lsBusy = 7,
        lsActive = 8,
        lsOnHold = 9,
        lsConferenceActive = 10,
        lsConferenceOnHold = 11,
        lsTransferring = 13,
        lsDirectCall = 15,
    }

    /// <summary>
    /// The audio device in use. The first three values are also the index that get_DispVolume
    /// takes.
    /// </summary>
    public enum PubCLMgrAudioMode
    {
        CL_AUDIO_MODE_HANDSET = 0,
        CL_AUDIO_MODE_HEADSET = 1,
        CL_AUDIO_MODE_HANDSFREE = 2,
        CL_AUDIO_MODE_PLAYING_SOUND_FILE = 4,
    }

    /// <summary>
    /// Where PlaySoundFile finds the file it is given.
    /// </summary>
    public enum SClDataLocations
    {
        SClDataLocationsFromFileNameEvenIfFileIdIsGiven = 0,
    }

    /// <summary>
    /// How the client reaches the cloud connector. The values are those of the client's
    /// ConnectorUsageType, which callers cast to and from.
    /// </summary>
    public enum PubCLMgrConnectorType
    {
        PubCLMgrConnectorInvalid = 0,
        PubCLMgrConnectorAuto = 1,
        PubCLMgrConnectorLocalCloudConnector = 2,
        PubCLMgrConnectorBox = 3,
    }

    /// <summary>
    /// The cloud connector's tunnel state, as GetCloudConnectorStatus reports it.
    /// </summary>
    public enum PubCLConnectorStatus
    {
        PubCLCONNECTOR_STATUS_TUNNEL_ESTABLISHED = 3,
    }

    /// <summary>
    /// Details of a line. Same field order and packing as PubCLMgrLineDetails.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct CLMgrLineDetails
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string m_sAcknowledgedDialstring;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sPeerNumber;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sPeerName;
    }
}

namespace IpPbx.CLMgrLib
{
    /// <summary>A phone book entry of the line manager. Kind: 1 global, 2 personal, 3 user, 4 group.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct PubCLMgrPhonebookEntry
    {
        public int m_iId;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sName;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sNumber;

        public int m_iKind;

        public int m_iEntityId;

        public int m_iSiteId;

        public int m_iState;
    }

    /// <summary>A call journal entry of the line manager. Part: 0 incoming, 1 outgoing, 2 missed.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct PubCLMgrCallJournalEntry
    {
        public int m_iPart;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sName;

        [MarshalAs(UnmanagedType.BStr)]
        public string m_sNumber;

        public System.DateTime m_CallStart;

        public int m_iDuration;

        public int m_iCallId;
    }
}
