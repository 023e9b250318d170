/*
 * Deletes one call of a user; the constructor stores both IDs and _SendRequest passes them, user
 * ID first, to DeleteUserPhoneCallEx, keeping no result.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class DeleteUserPhoneCallWorkItemEx : PhoneClientWorkItem
	{
		private int m_UserID;
		private int m_IpPbxPhoneCallID;

		public DeleteUserPhoneCallWorkItemEx(LibManager libManager, TaldeRen proxy, int UserID, int IpPbxPhoneCallID)
			:base(libManager, proxy)
		{
			m_IpPbxPhoneCallID = IpPbxPhoneCallID;
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_Proxy.DeleteUserPhoneCallEx(m_UserID, m_IpPbxPhoneCallID);
		}
	}
}
