/*
 * Fetches signal relations for a set of user IDs in one call, with the only-local flag passed
 * through unchanged. The call returns the relations array for RetVal and reports the local site ID
 * through an out value, exposed as iLocalSiteID.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetMultipleSignalRelationsWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		int[] m_UserIDs;
		bool m_bOnlyLocal;
		int m_iLocalSiteID;

		TSignalRelationForUser[] m_RetVal;

		public GetMultipleSignalRelationsWorkItem(WellaTiaWse proxy, int[] UserIDs, bool bOnlyLocals)
			: base(proxy)
		{
			m_UserIDs = UserIDs;
			m_bOnlyLocal = bOnlyLocals;
		}
		#endregion
		#region Public item fields
		public TSignalRelationForUser[] RetVal
		{
			get
			{
				return m_RetVal;
			}
		}
		public int iLocalSiteID
		{
			get
			{
				return m_iLocalSiteID;
			}
		}
		#endregion
		#region Protected
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetMultipleSignalRelations(m_UserIDs, m_bOnlyLocal, out m_iLocalSiteID);
		}
		#endregion
	}
}
