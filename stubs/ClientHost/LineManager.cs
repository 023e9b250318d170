// Stand-in of the desktop phone client's line manager server (outside code that can't be had):
// the one object behind every ClientLineMgrClass of the process, as the COM server is. It holds
// the lines, the audio, cloud connector and sound player state and posts the notifications, which
// reach the subscribers one after another on another thread, as the client's message loop
// delivers what it posts.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using IpPbx.CLMgrLib;

namespace ClientHost
{
    public partial class LineManager
    {
        // Numbers of the client's notifications (PubCLMgrMessages in IpPbx.Client.Interfaces).
        public const int LineStateChangedMessage = 0;
        public const int LineSelectionChangedMessage = 1;
        public const int LineDetailsChangedMessage = 2;
        public const int LineStateChangedMessageEx = 28;
        public const int PlaySoundFileStateMessage = 40;

        private static LineManager current = new LineManager(2);

        private readonly object sync = new object();
        private readonly Stopwatch playClock = new Stopwatch();
        private readonly Queue<KeyValuePair<int, int>> posted = new Queue<KeyValuePair<int, int>>();
        private bool delivering;
        private int nextCallId;
        private int selectedLine;

        public LineManager(int numberOfLines)
        {
            Lines = Enumerable.Range(0, numberOfLines).Select(i => new Line(this, i)).ToList();
            Config = new ClientConfigStore(this);
            Volumes = new int[4];
            Phonebook = new Dictionary<string, string>();
        }

        /// <summary>The line manager that every ClientLineMgrClass of this process talks to.</summary>
        public static LineManager Current
        {
            get { return current; }
            set { current = value ?? throw new ArgumentNullException(nameof(value)); }
        }

        public event IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler Notification;

        /// <summary>
        /// The client's one thread: each notification is delivered holding it, and the calls the
        /// host plays and a call that another program makes into an add-in hold it too (the host
        /// hands in its running object table, through which those calls come), as the client runs
        /// all of them on that thread, one at a time.
        /// </summary>
        public object ClientThread { get; set; } = new object();

        public IList<Line> Lines { get; }

        /// <summary>The selected line; a change is posted.</summary>
        public int SelectedLine
        {
            get { return selectedLine; }
            set
            {
                if (selectedLine != value)
                {
                    selectedLine = value;
                    Notify(LineSelectionChangedMessage, value);
                }
            }
        }

        public string Server { get; set; } = string.Empty;

        public string User { get; set; } = string.Empty;

        public int AuthMode { get; set; }

        public int UserId { get; set; }

        public string AccessToken { get; set; } = string.Empty;

        public string WareAccessToken { get; set; } = string.Empty;

        /// <summary>Country code for canonical numbers, e.g. "49"; empty leaves national numbers as they are.</summary>
        public string CountryCode { get; set; } = string.Empty;

        public ClientConfigStore Config { get; }

        public IDictionary<string, string> Phonebook { get; }

        /// <summary>The phone book as the client lists it (ids, kinds, users' states).</summary>
        public IList<PubCLMgrPhonebookEntry> PhonebookEntries { get; } = new List<PubCLMgrPhonebookEntry>();

        /// <summary>The calls that ended, oldest first.</summary>
        public IList<PubCLMgrCallJournalEntry> CallJournal { get; } = new List<PubCLMgrCallJournalEntry>();

        /// <summary>The windows registered for the notifications as window messages (PubRegisterMessageTarget).</summary>
        public ISet<int> MessageTargets { get; } = new HashSet<int>();

        public PubCLMgrAudioMode AudioMode { get; set; }

        /// <summary>Volumes of handset, headset, handsfree and open listening.</summary>
        public int[] Volumes { get; }

        public int MicroEnabled { get; set; } = 1;

        public int OpenListening { get; set; }

        public int HandsetAvailable { get; set; } = 1;

        public int HeadsetAvailable { get; set; }

        public int HandsfreeAvailable { get; set; }

        public int OpenListeningAvailable { get; set; }

        public int IsLoggedInAsCtiMaster { get; set; }

        public uint CtiPairingState { get; set; }

        public PubCLMgrConnectorType ConnectorType { get; private set; }

        public string ConnectorBoxAddress { get; private set; } = string.Empty;

        public string CertificateService { get; private set; } = string.Empty;

        public string TenantDomain { get; private set; } = string.Empty;

        public string ConnectorEndpointBaseUrl { get; private set; } = string.Empty;

        public string ConnectorPorts { get; private set; } = string.Empty;

        public string CloudConnectorAddress { get; set; } = string.Empty;

        public int CloudConnectorStatus { get; set; }

        public X509Certificate2 ConnectorCertificate { get; private set; }

        public string PlayingFile { get; private set; } = string.Empty;

        public uint PlayingVolume { get; private set; }

        public bool IsPlaying => playClock.IsRunning;

        /// <summary>Length of the played file in milliseconds, from its WAV header.</summary>
        public int PlayingLength { get; private set; }

        private int playStart;

        /// <summary>Position of the played file in milliseconds.</summary>
        public int PlayingPosition
        {
            get
            {
                lock (sync)
                {
                    var position = playStart + (int)playClock.ElapsedMilliseconds;
                    return PlayingLength > 0 ? Math.Min(position, PlayingLength) : position;
                }
            }
        }

        /// <summary>Writes the cloud connector settings; any usage but invalid opens the tunnel.</summary>
        public void PutCloudConnectorSettings(PubCLMgrConnectorType type, string boxAddress, string certificateService, string tenantDomain, string endpointBaseUrl, string ports)
        {
            ConnectorType = type;
            ConnectorBoxAddress = boxAddress ?? string.Empty;
            CertificateService = certificateService ?? string.Empty;
            TenantDomain = tenantDomain ?? string.Empty;
            ConnectorEndpointBaseUrl = endpointBaseUrl ?? string.Empty;
            ConnectorPorts = ports ?? string.Empty;
            CloudConnectorStatus = type == PubCLMgrConnectorType.PubCLMgrConnectorInvalid
                ? 0 : (int)PubCLConnectorStatus.PubCLCONNECTOR_STATUS_TUNNEL_ESTABLISHED;
        }

        /// <summary>The address the tunnel runs to: the one the client set, else the connector box.</summary>
        public string TunnelAddress => CloudConnectorAddress.Length > 0 ? CloudConnectorAddress : ConnectorBoxAddress;

        /// <summary>Stores the connector's PFX certificate; a wrong password fails as it would on import.</summary>
        public void SaveConnectorCertificate(byte[] pfx, string password)
        {
            ConnectorCertificate = new X509Certificate2(pfx, password, X509KeyStorageFlags.Exportable);
        }

        public void PlaySoundFile(string fileName, int startPosition, uint volume)
        {
            lock (sync)
            {
                if (!File.Exists(fileName))
                {
                    throw new FileNotFoundException("Sound file not found.", fileName);
                }

                PlayingFile = fileName;
                PlayingVolume = volume;
                PlayingLength = WaveLength(fileName);
                playStart = startPosition;
                playClock.Restart();
            }

            NotifySoundFileState();
        }

        /// <summary>Pauses the playing file, or resumes a paused one.</summary>
        public void PauseSoundFile()
        {
            lock (sync)
            {
                if (playClock.IsRunning)
                {
                    playClock.Stop();
                }
                else if (PlayingFile.Length > 0)
                {
                    playClock.Start();
                }
            }

            NotifySoundFileState();
        }

        public void SetSoundFilePosition(int position, bool play)
        {
            lock (sync)
            {
                playStart = position;
                playClock.Reset();
                if (play)
                {
                    playClock.Start();
                }
            }
        }

        public void SetSoundFileVolume(uint volume)
        {
            PlayingVolume = volume;
        }

        public void StopSoundFile()
        {
            lock (sync)
            {
                playClock.Reset();
                playStart = 0;
                PlayingFile = string.Empty;
            }

            NotifySoundFileState();
        }

        public string ResolveNumber(string number)
        {
            string name;
            return Phonebook.TryGetValue(ConvertNumber(2, number), out name) || Phonebook.TryGetValue(number, out name) ? name : string.Empty;
        }

        /// <summary>Style 1 gives the plain form (the number without its dialling prefixes: trunk 0, 00 or +, and the own country code), 2 the canonical form (+country...).</summary>
        public string ConvertNumber(uint style, string number)
        {
            if (string.IsNullOrWhiteSpace(number))
            {
                return string.Empty;
            }

            var digits = new string(number.Where(char.IsDigit).ToArray());
            var canonical = number.TrimStart().StartsWith("+") ? "+" + digits
                : digits.StartsWith("00") ? "+" + digits.Substring(2)
                : digits.StartsWith("0") && CountryCode.Length > 0 ? "+" + CountryCode + digits.Substring(1)
                : digits;
            if (style != 1)
            {
                return canonical;
            }

            return CountryCode.Length > 0 && canonical.StartsWith("+" + CountryCode)
                ? canonical.Substring(CountryCode.Length + 1)
                : canonical.TrimStart('+', '0');
        }

        /// <summary>A call comes in on the first free line, which becomes the selected one.</summary>
        public int IncomingCall(string peerNumber, string peerName)
        {
            var line = Lines.FirstOrDefault(l => l.State == CLMgrLineStates.lsInactive)
                ?? throw new InvalidOperationException("No free line.");
            line.StartCall(++nextCallId, false, peerNumber, peerName);
            SelectedLine = line.Index;
            SetState(line, CLMgrLineStates.lsRinging);
            NotifyDetails(line);
            return line.Index;
        }

        /// <summary>An outgoing call dialled on a line.</summary>
        public void Dial(Line line, string number)
        {
            line.StartCall(++nextCallId, true, number, ResolveNumber(number));
            SelectedLine = line.Index;
            SetState(line, CLMgrLineStates.lsAlerting);
            NotifyDetails(line);
        }

        public void Connect(int lineIndex)
        {
            var line = Lines[lineIndex];
            if (line.State != CLMgrLineStates.lsRinging && line.State != CLMgrLineStates.lsAlerting)
            {
                throw new InvalidOperationException($"Line {lineIndex} has no call to connect.");
            }

            line.ConnectedAt = DateTime.Now;
            SetState(line, CLMgrLineStates.lsActive);
            NotifyDetails(line);
        }

        public void Release(int lineIndex)
        {
            var line = Lines[lineIndex];
            line.FinishedAt = DateTime.Now;
            if (line.State != CLMgrLineStates.lsInactive && line.CallId != 0)
            {
                var connected = line.ConnectedAt != default(DateTime);
                CallJournal.Add(new PubCLMgrCallJournalEntry
                {
                    m_iPart = line.IsOutgoing ? 1 : connected ? 0 : 2,
                    m_sName = line.PeerName,
                    m_sNumber = line.PeerNumber,
                    m_CallStart = connected ? line.ConnectedAt : line.FinishedAt,
                    m_iDuration = connected ? (int)(line.FinishedAt - line.ConnectedAt).TotalSeconds : 0,
                    m_iCallId = line.CallId,
                });
            }

            SetState(line, CLMgrLineStates.lsInactive);
            NotifyDetails(line);
        }

        public void Hold(int lineIndex)
        {
            var line = Lines[lineIndex];
            if (line.State != CLMgrLineStates.lsActive)
            {
                throw new InvalidOperationException($"Line {lineIndex} has no active call to hold.");
            }

            SetState(line, CLMgrLineStates.lsOnHold);
        }

        public void Activate(int lineIndex)
        {
            var line = Lines[lineIndex];
            if (line.State != CLMgrLineStates.lsOnHold)
            {
                throw new InvalidOperationException($"Line {lineIndex} has no call on hold.");
            }

            SetState(line, CLMgrLineStates.lsActive);
        }

        internal void SetState(Line line, CLMgrLineStates state)
        {
            line.State = state;
            Notify(LineStateChangedMessage, (int)state);
            Notify(LineStateChangedMessageEx, line.Index | ((int)state << 8));
        }

        internal void NotifyDetails(Line line)
        {
            Notify(LineDetailsChangedMessage, line.Index);
        }

        /// <summary>Posts the sound player's state: 0 stopped, 1 playing, 2 paused.</summary>
        private void NotifySoundFileState()
        {
            Notify(PlaySoundFileStateMessage, IsPlaying ? 1 : PlayingFile.Length > 0 ? 2 : 0);
        }

        /// <summary>Posts a notification: the subscribers get it after the one posted before it.</summary>
        public void Notify(int msg, int param)
        {
            lock (posted)
            {
                posted.Enqueue(new KeyValuePair<int, int>(msg, param));
                if (delivering)
                {
                    return;
                }

                delivering = true;
            }

            ThreadPool.QueueUserWorkItem(_ => Deliver());
        }

        /// <summary>Delivers the posted notifications in order; a subscriber's failure is traced, as the client ignores it.</summary>
        private void Deliver()
        {
            while (true)
            {
                KeyValuePair<int, int> next;
                lock (posted)
                {
                    if (posted.Count == 0)
                    {
                        delivering = false;
                        return;
                    }

                    next = posted.Dequeue();
                }

                lock (ClientThread)
                {
                    try
                    {
                        Notification?.Invoke(next.Key, next.Value);
                    }
                    catch (Exception ex)
                    {
                        Trace.TraceError($"Notification {next.Key} {next.Value} failed: {ex}");
                    }
                }
            }
        }

        /// <summary>Length in milliseconds from a RIFF/WAVE header; 0 for any other file.</summary>
        private static int WaveLength(string fileName)
        {
            using (var reader = new BinaryReader(File.OpenRead(fileName)))
            {
                if (reader.BaseStream.Length < 12 || new string(reader.ReadChars(4)) != "RIFF")
                {
                    return 0;
                }

                reader.ReadInt32();
                if (new string(reader.ReadChars(4)) != "WAVE")
                {
                    return 0;
                }

                var byteRate = 0;
                while (reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
                {
                    var id = new string(reader.ReadChars(4));
                    var size = reader.ReadInt32();
                    if (id == "fmt ")
                    {
                        reader.ReadBytes(8);
                        byteRate = reader.ReadInt32();
                        reader.ReadBytes(size - 12);
                    }
                    else if (id == "data")
                    {
                        return byteRate > 0 ? (int)(size * 1000L / byteRate) : 0;
                    }
                    else
                    {
                        reader.BaseStream.Seek(size, SeekOrigin.Current);
                    }
                }

                return 0;
            }
        }
    }
}
