/*
 * A list of membership entities; the internal constructor fills a new list from an existing
 * collection's items.
 */
using System.Collections.Generic;

namespace TorveRia.Proxies.IppbxServer
{
    public class MembershipList : List<IpPbx.Configuration.Model.Entities.Membership>
    {
        public MembershipList()
        {
        }

        internal MembershipList(ICollection<IpPbx.Configuration.Model.Entities.Membership> list)
            : base(list)
        {
        }
    }
}
