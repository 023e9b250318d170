/*
 * Base for port manager work items: it passes the proxy to CDSClientWorkItem and also keeps it
 * typed in m_Proxy, so subclasses call it without a cast.
 */
using TorveRia.WSPortManagerFacade;
using TorroTia.Exceptions;
using TorveRia;
using TorroTia.Tracing;

namespace TorveRia.Proxies.PortManager.WorkItems
{
	internal abstract class PortManagerFacadeWorkItem : CDSClientWorkItem
	{
		protected ALTALIXPortManagerFacadeWse m_Proxy;

		public PortManagerFacadeWorkItem(ALTALIXPortManagerFacadeWse proxy) 
			: base(proxy)
		{
			m_Proxy	= proxy;
		}
	}
}
