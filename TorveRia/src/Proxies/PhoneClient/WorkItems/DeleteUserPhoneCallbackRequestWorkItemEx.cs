/*
 * Deletes one callback request identified by user ID and call ID; _SendRequest forwards the stored
 * values, user first, to DeleteUserPhoneCallbackRequestEx and keeps no result.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class DeleteUserPhoneCallbackRequestWorkItemEx : PhoneClientWorkItem
	{
		private int m_IpPbxPhoneCallID;
		private int m_UserID;

		public DeleteUserPhoneCallbackRequestWorkItemEx(LibManager libManager, TaldeRen proxy, int UserID, int IpPbxPhoneCallID)
			:base(libManager, proxy)
		{
			m_IpPbxPhoneCallID = IpPbxPhoneCallID;
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_Proxy.DeleteUserPhoneCallbackRequestEx(m_UserID, m_IpPbxPhoneCallID);
		}
	}
}
