/*
 * Removes all phone calls of one user: _SendRequest hands the user ID saved by the constructor to
 * DeleteUserPhoneCallsEx and keeps no result.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class DeleteUserPhoneCallsWorkItemEx : PhoneClientWorkItem
	{
		private int m_UserID;

		public DeleteUserPhoneCallsWorkItemEx(LibManager libManager, TaldeRen proxy, int UserID)
			:base(libManager, proxy)
		{
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_Proxy.DeleteUserPhoneCallsEx(m_UserID);
		}
	}
}
