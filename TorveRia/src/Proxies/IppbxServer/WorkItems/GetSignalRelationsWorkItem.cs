/*
 * Looks up signal relations for a single user. One user ID and an only-local flag go to
 * GetSignalRelations, which returns one relation object for RetVal and reports the local site ID
 * through an out value read as iLocalSiteID.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetSignalRelationsWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		int m_UserID;
		bool m_bOnlyLocal;
		int m_iLocalSiteID;

		TSignalRelationForUser m_RetVal;

		public GetSignalRelationsWorkItem(WellaTiaWse proxy, int UserID, bool bOnlyLocal)
			: base(proxy)
		{
			m_UserID = UserID;
			m_bOnlyLocal = bOnlyLocal;
		}
		#endregion
		#region Public item fields
		public TSignalRelationForUser RetVal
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
			m_RetVal = m_Proxy.GetSignalRelations(m_UserID, m_bOnlyLocal, out m_iLocalSiteID);
		}
		#endregion
	}
}
