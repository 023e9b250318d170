/*
 * Fetches all provider profiles with GetAllProviderProfiles; the constructor takes only the proxy,
 * and RetVal returns the stored TProviderProfileEnum, or its default before _SendRequest runs.
 */
namespace TorveRia.Proxies.PortManager.WorkItems
{
	internal class GetAllProviderProfilesWorkItem : PortManagerFacadeWorkItem
	{
		TorveRia.WSPortManagerFacade.TProviderProfileEnum m_RetVal;
		public GetAllProviderProfilesWorkItem(TorveRia.WSPortManagerFacade.ALTALIXPortManagerFacadeWse proxy) : base(proxy)
		{
		}

		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetAllProviderProfiles();
		}
		public TorveRia.WSPortManagerFacade.TProviderProfileEnum RetVal
		{
			get { return m_RetVal; }
		}
	}
}
