/*
 * Base work item for the WellaTiaWse proxy, keeping a typed reference to the proxy alongside the
 * base class. CheckSecurityWorkItem calls the proxy's checkSecurity with no arguments and keeps no
 * result.
 */
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
    internal abstract class IpPbxServerFacadeWorkItem:CDSClientWorkItem
    {
        protected WellaTiaWse m_Proxy;

        //------------ Constructor -----------------------
        public IpPbxServerFacadeWorkItem(WellaTiaWse proxy)
            : 
            base(proxy)
        {
            m_Proxy = proxy;
        }
    }
    
    /// <summary>
    /// Shares its name with the config manager's CheckSecurityWorkItem; the two namespaces keep
    /// them apart.
    /// </summary>
    internal class CheckSecurityWorkItem : IpPbxServerFacadeWorkItem
    {
        public CheckSecurityWorkItem(WellaTiaWse proxy):
            base(proxy)
        {
        }

        protected override void _SendRequest()
        {
            m_Proxy.checkSecurity();
        }
    }
}
