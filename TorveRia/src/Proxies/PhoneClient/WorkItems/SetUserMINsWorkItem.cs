/*
 * Sends a user's MIN list: _SendRequest passes the stored user ID and string array to SetUserMINs
 * and keeps no result.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class SetUserMINsWorkItem : PhoneClientWorkItem
	{
		private string[] m_Mins;
		private int m_UserID;

		public SetUserMINsWorkItem(LibManager libManager, TaldeRen proxy, int UserID, string[] MINs)
			:base(libManager, proxy)
		{
			m_Mins = MINs;
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_Proxy.SetUserMINs(m_UserID, m_Mins);
		}
	}
}
