/*
 * Fetches the phone client view for one user; _SendRequest assigns the TPhoneClientViewEnum from
 * GetPhoneClientView to the field RetVal reads, which keeps its default until then.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class GetPhoneClientViewWorkItem : PhoneClientWorkItem
	{
		private TorveRia.WSPhoneClientFacade.TPhoneClientViewEnum m_retVal;
		private int m_UserID;

		public GetPhoneClientViewWorkItem(LibManager libManager, TaldeRen proxy, int UserID)
			:base(libManager, proxy)
		{
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_retVal = m_Proxy.GetPhoneClientView(m_UserID);
		}

		public TorveRia.WSPhoneClientFacade.TPhoneClientViewEnum RetVal
		{
			get
			{
				return m_retVal;
			}
		}
	}
}
