/*
 * Looks up provider profiles by a string provider ID; the result is a TProviderProfileEnum, the
 * same type GetAllProviderProfilesWorkItem returns, and RetVal exposes it after _SendRequest.
 */
namespace TorveRia.Proxies.PortManager.WorkItems
{
	internal class GetProviderProfileByIDWorkItem : PortManagerFacadeWorkItem
	{
		private TorveRia.WSPortManagerFacade.TProviderProfileEnum m_RetVal;
		private string m_ProviderID;
		public GetProviderProfileByIDWorkItem(TorveRia.WSPortManagerFacade.ALTALIXPortManagerFacadeWse proxy, string ProviderID) : base(proxy)
		{
			m_ProviderID = ProviderID;
		}

		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetProviderProfileByID(m_ProviderID);
		}

		public TorveRia.WSPortManagerFacade.TProviderProfileEnum RetVal
		{
			get { return m_RetVal; }
		}
	}
}
