/*
 * Looks up location entries for one location ID through the proxy. The ID is fixed at
 * construction, and RetVal holds the returned array, which is null until _SendRequest has run.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetLocationByIDWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		int m_LocationID;
		TLocationEntry[] m_RetVal;

		public GetLocationByIDWorkItem(WellaTiaWse proxy, int LocationID)
			: base(proxy)
		{
			m_LocationID = LocationID;
		}
		#endregion
		#region Public item fields
		public TLocationEntry[] RetVal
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
			m_RetVal = m_Proxy.GetLocationByID(m_LocationID);
		}
		#endregion
	}
}
