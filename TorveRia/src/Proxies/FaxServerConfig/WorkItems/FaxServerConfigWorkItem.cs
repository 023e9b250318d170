/*
 * Base for fax server configuration work items. It stores the typed proxy in a protected field so
 * subclasses can call it, and also passes it to the shared base.
 */
using TorveRia.WSFaxServerConfig;

namespace TorveRia.Proxies.FaxServerConfig.WorkItems
{
    internal abstract class FaxServerConfigWorkItem : CDSClientWorkItem
    {

        //---------------------------------------------

        protected ALTALIXFaxServerConfigWse m_Proxy;

        //---------------------------------------------

        public FaxServerConfigWorkItem(ALTALIXFaxServerConfigWse proxy) : base(proxy)
        {
            m_Proxy = proxy;
        }
        
    }
}
