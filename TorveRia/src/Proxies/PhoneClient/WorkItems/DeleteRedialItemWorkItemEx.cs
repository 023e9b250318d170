/*
 * Deletes one redial entry: the constructor stores the user and item IDs, and _SendRequest passes
 * them, user first, to DeleteRedialItemEx.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class DeleteRedialItemWorkItemEx : PhoneClientWorkItem
	{
		private int m_RedialItemID;
		private int m_UserID;

		public DeleteRedialItemWorkItemEx(LibManager libManager, TaldeRen proxy, int UserID, int RedialItemID)
			:base(libManager, proxy)
		{
			m_RedialItemID = RedialItemID;
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_Proxy.DeleteRedialItemEx(m_UserID, m_RedialItemID);
		}
	}
}
