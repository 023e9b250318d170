/*
 * Downloads a user's profile data as raw bytes from getUserProfileData; RetVal returns that array,
 * which is null until _SendRequest has run.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class GetUserProfileDataWorkItem : PhoneClientWorkItem
	{
		private int m_UserID;
		private byte[] m_Data;

		public GetUserProfileDataWorkItem(LibManager libManager, TaldeRen proxy, int UserID)
			: base(libManager, proxy)
		{
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_Data = m_Proxy.getUserProfileData(m_UserID);
		}

		public byte[] RetVal
		{
			get { return m_Data; }
		}
	}
}
