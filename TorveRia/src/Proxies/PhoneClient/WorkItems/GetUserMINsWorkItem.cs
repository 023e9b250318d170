/*
 * Reads the MIN strings of a user; _SendRequest stores the array from GetUserMINs, so RetVal is
 * null until the request has run.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class GetUserMINsWorkItem : PhoneClientWorkItem
	{
		private int m_UserID;
		private string[] m_retVal;

		public GetUserMINsWorkItem(LibManager libManager, TaldeRen proxy, int UserID)
			:base(libManager, proxy)
		{
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_retVal = m_Proxy.GetUserMINs(m_UserID);
		}

		public string[] RetVal
		{
			get
			{
				return m_retVal;
			}
		}
	}
}
