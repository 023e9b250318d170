/*
 * Deletes every callback request of one user by passing the stored user ID to
 * DeleteUserPhoneCallbackRequestsEx when _SendRequest runs; no result is kept.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class DeleteUserPhoneCallbackRequestsWorkItemEx : PhoneClientWorkItem
	{
		private int m_UserID;

		public DeleteUserPhoneCallbackRequestsWorkItemEx(LibManager libManager, TaldeRen proxy, int UserID)
			:base(libManager, proxy)
		{
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_Proxy.DeleteUserPhoneCallbackRequestsEx(m_UserID);
		}
	}
}
