/*
 * Sets the state of one callback request: the constructor stores the user ID, the call ID and a
 * short state value, and _SendRequest passes them in that order to
 * SetUserPhoneCallbackRequestStateEx.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class SetUserPhoneCallbackRequestStateWorkItemEx : PhoneClientWorkItem
	{
		private int m_IpPbxPhoneCallID;
		private int m_UserID;
		private short m_CallBackState;

		public SetUserPhoneCallbackRequestStateWorkItemEx(LibManager libManager, TaldeRen proxy, int UserID, int IpPbxPhoneCallID, short CallBackState)
			:base(libManager, proxy)
		{
			m_IpPbxPhoneCallID = IpPbxPhoneCallID;
			m_CallBackState = CallBackState;
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_Proxy.SetUserPhoneCallbackRequestStateEx(m_UserID, m_IpPbxPhoneCallID, m_CallBackState);
		}
	}
}
