using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	/// <summary>
	/// Fetches a user's redial items: _SendRequest stores the TRedialItemEnum returned by
	/// GetRedialItemsEx, and RetVal returns it, or the type's default beforehand.
	/// </summary>
	internal class GetRedialItemsWorkItemEx : PhoneClientWorkItem
	{
		private TRedialItemEnum m_RetVal;
		private int m_UserID;

		public GetRedialItemsWorkItemEx(LibManager libManager, TaldeRen proxy, int UserID)
			:base(libManager, proxy)
		{
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetRedialItemsEx(m_UserID);
		}

		public TRedialItemEnum RetVal
		{
			get 
			{
				return m_RetVal;
			}
		}
	}
}
