/*
 * Fetches ports by port ID: _SendRequest stores the TPortEnum returned by GetPortsByPortID for the
 * saved ID, and RetVal exposes it afterwards.
 */
namespace TorveRia.Proxies.PortManager.WorkItems
{
	internal class GetPortsByPortIDWorkItem : PortManagerFacadeWorkItem
	{
		private TorveRia.WSPortManagerFacade.TPortEnum m_RetVal;
		private int m_PortID;

		public GetPortsByPortIDWorkItem(TorveRia.WSPortManagerFacade.ALTALIXPortManagerFacadeWse proxy, int PortID) : base(proxy)
		{
			m_PortID = PortID;
		}

		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetPortsByPortID(m_PortID);
		}

		public TorveRia.WSPortManagerFacade.TPortEnum RetVal
		{
			get { return m_RetVal; }
		}
	}
}
