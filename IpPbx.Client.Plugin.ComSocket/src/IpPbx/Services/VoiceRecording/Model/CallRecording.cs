using System;

namespace IpPbx.Services.VoiceRecording.Model
{
    /// <summary>A recorded call: its file and the call it belongs to.</summary>
    public class CallRecording
    {
        public string FilePath { get; set; }
        public string PeerNumber { get; set; }
        public string PeerName { get; set; }
        public DateTime StartTime { get; set; }
        public int Duration { get; set; }

        public override string ToString() => FilePath;
    }
}
