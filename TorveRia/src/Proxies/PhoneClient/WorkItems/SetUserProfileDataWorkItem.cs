/*
 * Uploads raw profile bytes for a user through setUserProfileData, the counterpart of
 * GetUserProfileDataWorkItem's call; nothing is returned.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class SetUserProfileDataWorkItem : PhoneClientWorkItem
	{
		private int m_UserID;
		private byte[] m_Data;

		public SetUserProfileDataWorkItem(LibManager libManager, TaldeRen proxy, int UserID, byte[] Data)
			: base(libManager, proxy)
		{
			m_UserID = UserID;
			m_Data = Data;
		}

		protected override void _SendRequest()
		{
			m_Proxy.setUserProfileData(m_UserID, m_Data);
		}
	}
}
