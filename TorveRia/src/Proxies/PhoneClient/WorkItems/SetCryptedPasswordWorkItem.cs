/*
 * Sends the old and new password as byte arrays, in that order, to SetCryptedPassword; the
 * constructor keeps the array references, not copies, until _SendRequest runs.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class SetCryptedPasswordWorkItem : PhoneClientWorkItem
	{
		private byte[] m_oldPassword;
		private byte[] m_newPassword;

		public SetCryptedPasswordWorkItem(LibManager libManager, TaldeRen proxy, byte[] oldPassword, byte[] newPassword)
			:base(libManager, proxy)
		{
			m_oldPassword = oldPassword;
			m_newPassword = newPassword;
		}

		protected override void _SendRequest()
		{
			m_Proxy.SetCryptedPassword(m_oldPassword, m_newPassword);
		}
	}
}
