/*
 * Looks up names for a number on behalf of a user, with a flag for hidden entries. The constructor
 * takes the number first, but _SendRequest passes the number, then the flag, then the user ID, in
 * the order the proxy call takes them.
 */
using TorveRia.WSIppbxServerFacade;


namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetNamesByNumberWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		TNamesByNumberEnum m_RetVal;
		int m_iUserID;
		bool m_bShowHidden;
		string m_sNumber;

		public GetNamesByNumberWorkItem(WellaTiaWse proxy, string sNumber, int iUserID, bool bShowHidden)
			: base(proxy)
		{
			m_iUserID = iUserID;
			m_bShowHidden = bShowHidden;
			m_sNumber = sNumber;
		}
		#endregion
		#region Public item fields
		public TNamesByNumberEnum RetVal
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
			m_RetVal = m_Proxy.GetNamesByNumber(m_sNumber, m_bShowHidden, m_iUserID);
		}
		#endregion
	}
}
