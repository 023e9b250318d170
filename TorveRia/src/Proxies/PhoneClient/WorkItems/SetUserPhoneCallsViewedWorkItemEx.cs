/*
 * Marks a user's phone calls as viewed or not, passing the user ID and the boolean given to the
 * constructor to SetUserPhoneCallsViewedEx.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class SetUserPhoneCallsViewedWorkItemEx : PhoneClientWorkItem
	{
		private bool m_Value;
		private int m_UserID;

		public SetUserPhoneCallsViewedWorkItemEx(LibManager libManager, TaldeRen proxy, int UserID, bool Value)
			:base(libManager, proxy)
		{
			m_Value = Value;
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_Proxy.SetUserPhoneCallsViewedEx(m_UserID, m_Value);
		}
	}
}
