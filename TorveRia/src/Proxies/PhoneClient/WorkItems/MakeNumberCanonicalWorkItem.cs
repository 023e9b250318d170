/*
 * Converts a number for a given location ID through MakeNumberCanonical; the constructor stores
 * both inputs, and RetVal returns the resulting string, or null before _SendRequest runs.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class MakeNumberCanonicalWorkItem : PhoneClientWorkItem
	{
		private string m_Number;
		private int m_LocationID;
		private string m_RetVal;

		public MakeNumberCanonicalWorkItem(LibManager libManager, TaldeRen proxy, string Number, int LocationID)
			:base(libManager, proxy)
		{
			m_Number = Number;
			m_LocationID = LocationID;
		}

		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.MakeNumberCanonical(m_Number, m_LocationID);
		}

		public string RetVal
		{
			get 
			{
				return m_RetVal;
			}
		}
	}
}
