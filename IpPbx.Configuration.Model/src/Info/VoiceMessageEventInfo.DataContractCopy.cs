/*
 * Serializable voice message event for one user, with a helper that wraps its messages in a
 * VoiceMessageInfoList.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace IpPbx.Configuration.Model.Info
{
    [DataContract]
    public class VoiceMessageEventInfo
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public List<VoiceMessageInfo> VoiceMessages { get; set; }

        public VoiceMessageInfoList GetVoiceMessageInfoList()
        {
            // A null VoiceMessages gives an empty list instead of null.
            return new VoiceMessageInfoList(this.VoiceMessages ?? new List<VoiceMessageInfo>());
        }
    }
}
