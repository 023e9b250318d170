/*
 * Stores a user ID and a MAC address string and, in _SendRequest, passes both unchanged to
 * SetAutoLoginMACAddress; no format check happens here and nothing is returned.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class SetAutoLoginMACAddressWorkItem : PhoneClientWorkItem
	{
		private int m_iUserID;
		private string m_strMacAddress;

		public SetAutoLoginMACAddressWorkItem(LibManager libManager, TaldeRen proxy, int iUserID, string strMACAddress)
			:base(libManager, proxy)
		{
			m_iUserID = iUserID;
			m_strMacAddress = strMACAddress;
		}

		protected override void _SendRequest()
		{
			m_Proxy.SetAutoLoginMACAddress(m_iUserID, m_strMacAddress);
		}
	}
}
