/*
 * Snapshot of audio state: two mode flags, current and default modes as raw integers with no
 * mapping here, and four availability flags that default to false.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class AudioModesDto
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
}
