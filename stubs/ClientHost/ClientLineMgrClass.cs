// Stand-in of the desktop client's line manager coclass (ProgID CLMgr.ClientLineMgr), outside
// code that can't be had and that Mono could not activate: a managed class whose every instance
// talks to the one LineManager of the process, as every COM client talks to the one server.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using ClientHost;

namespace IpPbx.CLMgrLib
{
    [ComVisible(true)]
    [ProgId("CLMgr.ClientLineMgr")]
    [Guid("F8E552F8-4C00-11D3-80BC-00105A653379")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class ClientLineMgrClass : IClientLineMgrDisp, IClientLineMgrEx2, IClientLineMgrEx6, IClientLineMgrEx8, IClientLineMgrPub, IClientLineMgrPub7, IClientLineMgrEventsPub_Event
    {
        private readonly LineManager server = LineManager.Current;

        public event IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler PubOnLineMgrNotification
        {
            add { server.Notification += value; }
            remove { server.Notification -= value; }
        }

        public string DispGetCurrentServer => server.Server;

        public string DispGetCurrentUser => server.User;

        public int DispGetCurrentAuthMode => server.AuthMode;

        public int DispNumberOfLines => server.Lines.Count;

        public int DispSelectedLineNumber => server.SelectedLine;

        public object DispClientConfig => server.Config.ClientConfig;

        public object ClientConfig => server.Config.ClientConfig;

        public PubCLMgrAudioMode DispAudioMode => server.AudioMode;

        public int DispMicroEnabled => server.MicroEnabled;

        public int DispOpenListening => server.OpenListening;

        public int DispHandsetAvailable => server.HandsetAvailable;

        public int DispHeadsetAvailable => server.HeadsetAvailable;

        public int DispHandsfreeAvailable => server.HandsfreeAvailable;

        public int DispOpenListeningAvailable => server.OpenListeningAvailable;

        public int DispIsLoggedInAsCtiMaster => server.IsLoggedInAsCtiMaster;

        public int CloudConnectorStatus => server.CloudConnectorStatus;

        public string CloudConnectorAddress
        {
            set { server.CloudConnectorAddress = value ?? string.Empty; }
        }

        public int LocalCloudConnector => server.ConnectorType == PubCLMgrConnectorType.PubCLMgrConnectorLocalCloudConnector ? 1 : 0;

        public object DispGetLine(int lineNumber) => server.Lines[lineNumber];

        public string DispConvertNumber(uint style, string number) => server.ConvertNumber(style, number);

        public void DispSimpleDialEx2(string number, int lineNumber) => server.Dial(server.Lines[lineNumber], number);

        public int get_DispVolume(int audioMode) => server.Volumes[audioMode];

        /// <summary>No CTI pairing here: every setting is zero, the CTI feature included.</summary>
        public void get_DispCtiSettings(out int a, out int b, out int c, out int d, out int e, out int slaveType, out int g, out int hasCtiFeature)
        {
            a = b = c = d = e = slaveType = g = hasCtiFeature = 0;
        }

        /// <summary>
        /// Fixed at 0 in this stub, so no CSTA monitor is ever reported as started.
        /// </summary>
        public int IsCstaMonitorStarted() => 0;

        public void GetAccessTokens(out int userId, out string accessToken, out string wareAccessToken)
        {
            userId = server.UserId;
            accessToken = server.AccessToken;
            wareAccessToken = server.WareAccessToken;
        }

        /// <summary>
        /// This stub ignores location and loop: fileName is opened as the path given, and its
        /// position stops at the end of the file, where a player told to loop would start over.
        /// </summary>
        public void PlaySoundFile(SClDataLocations location, string fileName, int startPosition, int loop, uint volume) => server.PlaySoundFile(fileName, startPosition, volume);

        public void StopPlaySoundFile() => server.StopSoundFile();

        public void PausePlaySoundFileDxEx() => server.PauseSoundFile();

        public void ResolveNumber(string number, out string name) => name = server.ResolveNumber(number);

        public void GetCtiPairingState(out uint state) => state = server.CtiPairingState;

        /// <summary>0 while no line is in a call and no file plays.</summary>
        public void GetAudioMode(out int audioMode)
        {
            var busy = server.IsPlaying || server.Lines.Any(l => l.State != CLMgrLineStates.lsInactive);
            audioMode = busy ? (int)server.AudioMode + 1 : 0;
        }

        public void GetCloudConnectorStatus(ref string ipAddress, ref int status)
        {
            ipAddress = server.TunnelAddress;
            status = server.CloudConnectorStatus;
        }

        public void GetCloudConnectorSettings(out PubCLMgrConnectorType connectorType, out string connectorBoxAddress, out string certificateService, out string tenantDomain, out string connectorEndpointBaseUrl, out string connectorPorts)
        {
            connectorType = server.ConnectorType;
            connectorBoxAddress = server.ConnectorBoxAddress;
            certificateService = server.CertificateService;
            tenantDomain = server.TenantDomain;
            connectorEndpointBaseUrl = server.ConnectorEndpointBaseUrl;
            connectorPorts = server.ConnectorPorts;
        }

        public void PutCloudConnectorSettings(PubCLMgrConnectorType connectorType, string connectorBoxAddress, string certificateService, string tenantDomain, string connectorEndpointBaseUrl, string connectorPorts)
            => server.PutCloudConnectorSettings(connectorType, connectorBoxAddress, certificateService, tenantDomain, connectorEndpointBaseUrl, connectorPorts);

        public void SaveConnectorCertificate(byte[] certificate, string password) => server.SaveConnectorCertificate(certificate, password);

        public void PubGetNumberOfLines(out int pNumberOfLines) => pNumberOfLines = server.Lines.Count;

        public void PubGetLine(int iLineNumber, out IClientLinePub ppIClientLinePub) => ppIClientLinePub = server.Lines[iLineNumber];

        public void PubConvertNumber(uint Style, string NumberFrom, out string pNumberTo) => pNumberTo = server.ConvertNumber(Style, NumberFrom);

        public void PubPlaySoundFileDxEx(string fileName, int fileId, int dataLocation, int position, int play, int loop, int audioMode)
        {
            // This stub ignores fileId, dataLocation and loop. audioMode only picks which of the
            // stored volumes the file plays at, and play set to 0 leaves the file loaded but
            // paused.
            server.PlaySoundFile(fileName, position, (uint)server.Volumes[audioMode]);
            if (play == 0)
            {
                server.PauseSoundFile();
            }
        }

        public void PubPausePlaySoundFileDxEx() => server.PauseSoundFile();

        public void PubStopPlaySoundFileDxEx() => server.StopSoundFile();

        public void PubGetPositionPlaySoundFileDxEx(out int length, out int position, out int positionPercent)
        {
            length = server.PlayingLength;
            position = server.PlayingPosition;
            positionPercent = length > 0 ? position * 100 / length : 0;
        }

        public void PubSetPositionPlaySoundFileDxEx(int position, int play) => server.SetSoundFilePosition(position, play != 0);

        public void PubGetVolume(out int volume) => volume = (int)server.PlayingVolume;

        public void PubSetVolume(int volume) => server.SetSoundFileVolume((uint)volume);

        public void PubRepeatVoicemailPlayerAudioMode(int audioMode) => server.AudioMode = (PubCLMgrAudioMode)audioMode;

        public void PubGetPlayingSoundFileDxEx(out string fileName) => fileName = server.PlayingFile;

        public void set_DispVolume(int audioMode, int volume) => server.Volumes[audioMode] = volume;

        public void SetAudioMode(int audioMode) => server.AudioMode = (PubCLMgrAudioMode)audioMode;

        public void GetPhonebookEntries(out PubCLMgrPhonebookEntry[] entries) => entries = server.PhonebookEntries.ToArray();

        public void GetCallJournal(out PubCLMgrCallJournalEntry[] entries) => entries = server.CallJournal.AsEnumerable().Reverse().ToArray();
    }
}
