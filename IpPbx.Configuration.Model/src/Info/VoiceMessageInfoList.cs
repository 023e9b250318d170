/*
 * A List of VoiceMessageInfo whose copying constructor is internal, so other assemblies start from
 * an empty list.
 */
using System.Collections.Generic;

namespace IpPbx.Configuration.Model.Info
{
    public class VoiceMessageInfoList : List<VoiceMessageInfo>
    {
        public VoiceMessageInfoList() : base()
        {
            
        }

        internal VoiceMessageInfoList(IEnumerable<VoiceMessageInfo> collection) : base(collection)
        {
            
        }
    }
}
