/*
 * Asks the server to reset the dynamic PSK of one user and keeps the returned byte array for
 * RetVal, which is null until _SendRequest has run.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class ResetDynamicUserPSKWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		int m_UserID;
		byte[] m_RetVal;

		public ResetDynamicUserPSKWorkItem(WellaTiaWse proxy, int UserID)
			: base(proxy)
		{
			m_UserID = UserID;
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
			m_RetVal = m_Proxy.ResetDynamicUserPSK(m_UserID);
		}
		#endregion
	}
}
