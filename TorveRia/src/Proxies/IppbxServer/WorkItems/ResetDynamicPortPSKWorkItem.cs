/*
 * Asks the server to reset the dynamic PSK of one port and keeps the returned byte array for
 * RetVal, which is null until _SendRequest has run.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class ResetDynamicPortPSKWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		int m_PortID;
		byte[] m_RetVal;

		public ResetDynamicPortPSKWorkItem(WellaTiaWse proxy, int PortID)
			: base(proxy)
		{
			m_PortID = PortID;
		}
		#endregion
		#region Public item fields
		public byte[] RetVal
		{
			get
			{
				return m_RetVal;
			}
		}

		#endregion
		#region Protected
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.ResetDynamicPortPSK(m_PortID);
		}
		#endregion
	}
}
