/*
 * Base work item for config-manager calls, keeping the proxy typed as ALTALIXConfigManagerWse for
 * subclasses to call.
 */
using TorveRia;

namespace TorveRia.Proxies.WorkItems
{
    internal abstract class ChangeNotifierWorkItem : CDSClientWorkItem
    {
        protected TorveRia.WSConfigManager.ALTALIXConfigManagerWse m_Proxy;

        public ChangeNotifierWorkItem(TorveRia.WSConfigManager.ALTALIXConfigManagerWse proxy) 
            : base(proxy)
        {
            this.m_Proxy = proxy;
        }
    }
}
