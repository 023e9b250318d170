/*
 * Asks the server, through the proxy, to fill a feature list for one user. The caller's array goes
 * in by reference, so RetVal returns whatever array the proxy leaves there, which may not be the
 * one passed in.
 */
using TorveRia.WSIppbxServerFacade;


namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class FillFeatureListWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		TFeature[] m_RetVal;
		int m_iUserID;

		public FillFeatureListWorkItem(WellaTiaWse proxy, int iUserID, TFeature[] tList)
			: base(proxy)
		{
			m_iUserID = iUserID;
			m_RetVal = tList;
		}
		#endregion
		#region Public item fields
		public TFeature[] RetVal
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
            m_Proxy.FillFeatureList(m_iUserID, ref m_RetVal);
		}
		#endregion
	}
}
