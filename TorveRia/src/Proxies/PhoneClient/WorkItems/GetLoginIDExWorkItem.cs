/*
 * Fetches a user's login ID as a Guid: _SendRequest stores the result of GetUserLoginIDEx, and
 * RetVal holds the default Guid until that has run.
 */
using System;

using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class GetLoginIDExWorkItem : PhoneClientWorkItem
	{
		private Guid m_RetVal;
		private int m_UserID;

		public GetLoginIDExWorkItem(LibManager libManager, TaldeRen proxy, int UserID)
			:base(libManager, proxy)
		{
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetUserLoginIDEx(m_UserID);
		}

		public Guid RetVal
		{
			get 
			{
				return m_RetVal;
			}
		}
	}
}
