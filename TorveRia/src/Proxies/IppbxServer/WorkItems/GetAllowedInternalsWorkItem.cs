/*
 * Asks the proxy for the allowed internal numbers of the user ID given at construction and keeps
 * the returned string array for RetVal, which is null until _SendRequest runs.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetAllowedInternalsWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		int m_UserID;
		string[] m_RetVal;

		public GetAllowedInternalsWorkItem(WellaTiaWse proxy, int UserID)
			: base(proxy)
		{
			m_UserID = UserID;
		}
		#endregion
		#region Public item fields
		public string[] RetVal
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
			m_RetVal = m_Proxy.GetAllowedInternalNumbers(m_UserID);
		}
		#endregion
	}
}
