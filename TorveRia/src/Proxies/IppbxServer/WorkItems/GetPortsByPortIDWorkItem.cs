/*
 * Looks up ports by a port ID in one proxy call. The ID is set at construction, and RetVal returns
 * the proxy's result once _SendRequest has run.
 */
using TorveRia.WSIppbxServerFacade;


namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetPortsByPortIDWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		TPortEnum m_RetVal;
		int m_PortID;

		public GetPortsByPortIDWorkItem(WellaTiaWse proxy, int PortID)
			: base(proxy)
		{
			m_PortID = PortID;
		}
		#endregion
		#region Public item fields
		public TPortEnum RetVal
		{
			get
			{
				return m_RetVal;
			}

		}

		#endregion
		#region Protcted
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetPortsByPortID(m_PortID);
		}
		#endregion
	}
}
