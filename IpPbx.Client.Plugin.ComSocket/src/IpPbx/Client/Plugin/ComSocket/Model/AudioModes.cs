namespace IpPbx.Client.Plugin.ComSocket.Model
{
    /// <summary>The audio devices and the current and default audio mode, as ModelHelper reads them.</summary>
    public class AudioModes
    {
        public bool IsIdle { get; set; }
        public bool IsOpenListening { get; set; }
        public int CurrentAudioMode { get; set; }
        public int DefaultAudioMode { get; set; }
        public bool IsHandsetAvailable { get; set; }
        public bool IsHandsfreeAvailable { get; set; }
        public bool IsHeadsetAvailable { get; set; }
        public bool IsOpenListeningAvailable { get; set; }
    }

    /// <summary>The volume of each audio device and the microphone switch.</summary>
    public class AudioVolumes
    {
        public int HandsetVolume { get; set; }
        public int HeadsetVolume { get; set; }
        public int HandsfreeVolume { get; set; }
        public int OpenListeningVolume { get; set; }
        public bool IsMicrophoneEnabled { get; set; }
    }
}
