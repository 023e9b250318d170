/*
 * Fetches all callback requests of one user: _SendRequest stores the TUserPhoneCallbackRequestEnum
 * from GetUserPhoneCallbackRequestsEx for the saved ID, and RetVal exposes it once the request has
 * run.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class GetUserPhoneCallbackRequestsWorkItemEx : PhoneClientWorkItem
	{
		private TUserPhoneCallbackRequestEnum m_RetVal;
		private int m_UserID;

		public GetUserPhoneCallbackRequestsWorkItemEx(LibManager libManager, TaldeRen proxy, int UserID)
			:base(libManager, proxy)
		{
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetUserPhoneCallbackRequestsEx(m_UserID);
		}

		public TUserPhoneCallbackRequestEnum RetVal
		{
			get 
			{
				return m_RetVal;
			}
		}
	}
}
