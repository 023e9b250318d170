/*
 * Calls checkSecurity on the fax server facade proxy when the request is sent. It passes no
 * arguments and keeps no result.
 */
using TorveRia.WSFaxServerFacade;

namespace TorveRia.Proxies.FaxServer.WorkItems
{
	internal class CheckSecurityWorkItem : FaxServerFacadeWorkItem
	{

		//---------------------------------------------

		public CheckSecurityWorkItem(ALTALIXFaxServerFacadeWse proxy)
			: base(proxy)
		{
		}

		//---------------------------------------------

		protected override void _SendRequest()
		{
			m_Proxy.checkSecurity();
		}
	}
}
