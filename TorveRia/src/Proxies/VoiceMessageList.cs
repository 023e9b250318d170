/*
 * Named list of voice messages; its internal constructor copies the items of an existing
 * collection.
 */
using System.Collections.Generic;
using IpPbx.Web.Model;

namespace TorveRia.Proxies
{
    public class VoiceMessageList : List<VoiceMessage>
    {
        public VoiceMessageList()
            :
            base()
        {
        }
        internal VoiceMessageList(ICollection<VoiceMessage> list)
            :
            base(list)
        {
        }
    }
}
