/*
 * Base for fax server facade work items. It holds the typed proxy for subclasses after passing the
 * same instance to the shared base.
 */
using TorveRia.WSFaxServerFacade;

namespace TorveRia.Proxies.FaxServer.WorkItems
{
	internal abstract class FaxServerFacadeWorkItem : CDSClientWorkItem
	{
		protected ALTALIXFaxServerFacadeWse m_Proxy;

		//---------------------------------------------

		public FaxServerFacadeWorkItem(ALTALIXFaxServerFacadeWse proxy) : base(proxy)
		{
			m_Proxy = proxy;
		}

	}
}
