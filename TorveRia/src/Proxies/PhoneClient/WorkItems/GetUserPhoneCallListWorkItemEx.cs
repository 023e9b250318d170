/*
 * Fetches a user's phone call list through GetUserPhoneCallListEx2, passing the OnlyNew flag given
 * to the constructor; RetVal returns the stored TUserPhoneCallListEnum, or its default before
 * _SendRequest runs.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class GetUserPhoneCallListWorkItemEx : PhoneClientWorkItem
	{
		private TUserPhoneCallListEnum m_RetVal;
		private bool m_OnlyNew;
		private int m_UserID;

		public GetUserPhoneCallListWorkItemEx(LibManager libManager, TaldeRen proxy, int UserID, bool OnlyNew)
			:base(libManager, proxy)
		{
			m_OnlyNew = OnlyNew;
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetUserPhoneCallListEx2(m_UserID, m_OnlyNew);
		}

		public TUserPhoneCallListEnum RetVal
		{
			get 
			{
				return m_RetVal;
			}
		}
	}
}
