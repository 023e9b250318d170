/*
 * Serializable list of voice messages that can be filled from any sequence of items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IpPbx.Configuration.Model.Info
{
    [DataContract]
    public class VoiceMessageInfoList : List<VoiceMessageInfo>
    {
        public VoiceMessageInfoList()
        {
        }

        /// <summary>
        /// Copies the given items into the new list; outside this assembly only the empty
        /// constructor is available.
        /// </summary>
        internal VoiceMessageInfoList(IEnumerable<VoiceMessageInfo> collection) : base(collection)
        {
        }
    }
}
