/*
 * Sends a TUserEntry together with a user ID to UpdateUserData when _SendRequest runs; the work
 * item keeps no result.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class UpdateUserDataWorkItem : PhoneClientWorkItem
	{
		private TUserEntry m_TUserEntry;
		private int m_UserID;

		public UpdateUserDataWorkItem(LibManager libManager, TaldeRen proxy, int UserID, TUserEntry tUserEntry)
			: base(libManager, proxy)
		{
			m_UserID = UserID;
			m_TUserEntry = tUserEntry;
		}

		protected override void _SendRequest()
		{
			m_Proxy.UpdateUserData(m_UserID, m_TUserEntry);
		}
	}
}
