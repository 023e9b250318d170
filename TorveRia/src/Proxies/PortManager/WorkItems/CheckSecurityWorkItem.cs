/*
 * Runs the port manager's checkSecurity call; any exception it throws passes out of _SendRequest
 * unhandled.
 */
namespace TorveRia.Proxies.PortManager.WorkItems
{
	internal class CheckSecurityWorkItem : PortManagerFacadeWorkItem
	{
		public CheckSecurityWorkItem(TorveRia.WSPortManagerFacade.ALTALIXPortManagerFacadeWse proxy) 
			: base(proxy)
		{
		}

		protected override void _SendRequest()
		{
			m_Proxy.checkSecurity();
		}
	}
}
