/*
 * Asks HasUserNewPhoneCallsEx whether a user has new phone calls; RetVal returns the stored
 * answer, which is false until _SendRequest has run.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class HasUserNewPhoneCallsWorkItemEx : PhoneClientWorkItem
	{
		private bool m_RetVal;
		private int m_UserID;

		public HasUserNewPhoneCallsWorkItemEx(LibManager libManager, TaldeRen proxy, int UserID)
			:base(libManager, proxy)
		{
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.HasUserNewPhoneCallsEx(m_UserID);
		}

		public bool RetVal
		{
			get 
			{
				return m_RetVal;
			}
		}
	}
}
