/*
 * Five volume levels as plain integers with no range enforced here, plus a microphone flag that
 * defaults to false.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class AudioVolumesDto
    {
        public int HandsetVolume { get; set; }
        public int HandsfreeVolume { get; set; }
        public int HeadsetVolume { get; set; }
        public int RingingVolume { get; set; }
        public int OpenListeningVolume { get; set; }
        public bool IsMicrophoneEnabled { get; set; }
    }
}
