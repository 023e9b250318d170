/*
 * Base work item for user-service calls; it keeps the proxy typed as ALTALIXUserWse for
 * subclasses.
 */
using TorveRia.Proxies.Users;

namespace TorveRia.Proxies.Users.WorkItems
{
    internal abstract class UserEnumWorkItem : CDSClientWorkItem
    {
        protected TorveRia.WSUser.ALTALIXUserWse m_Proxy;

        public UserEnumWorkItem(TorveRia.WSUser.ALTALIXUserWse proxy)
            : base(proxy)
        {
            this.m_Proxy = proxy;
        }
    }
}
