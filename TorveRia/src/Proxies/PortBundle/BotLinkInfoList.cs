/*
 * A generic list of BotLinkInfo; the internal constructor starts it with the items of a given
 * collection.
 */
using IpPbx.Configuration.Model.Entities;

using System.Collections.Generic;

namespace TorveRia.Proxies.PortBundle
{
    public class BotLinkInfoList : List<BotLinkInfo>
    {
        public BotLinkInfoList() : base()
        { }

        internal BotLinkInfoList(ICollection<BotLinkInfo> list) : base(list)
        { }
    }
}
