/*
 * Carries one user's voice messages; GetVoiceMessageInfoList copies them into a
 * VoiceMessageInfoList, or returns an empty one when VoiceMessages is null.
 */
using System.Collections.Generic;

namespace IpPbx.Configuration.Model.Info
{
    public class VoiceMessageEventInfo
    {
        public int UserId { get; set; }

        public List<VoiceMessageInfo> VoiceMessages { get; set; }

        public VoiceMessageInfoList GetVoiceMessageInfoList()
        {
            return new VoiceMessageInfoList(VoiceMessages ?? new List<VoiceMessageInfo>());
        }
    }
}
