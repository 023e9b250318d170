/*
 * Deletes all redial entries of one user: the stored ID goes to DeleteRedialItemsEx when
 * _SendRequest runs, and nothing is returned.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class DeleteRedialItemsWorkItemEx : PhoneClientWorkItem
	{
		private int m_UserID;

		public DeleteRedialItemsWorkItemEx(LibManager libManager, TaldeRen proxy, int UserID)
			:base(libManager, proxy)
		{
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_Proxy.DeleteRedialItemsEx(m_UserID);
		}
	}
}
