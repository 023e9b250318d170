/*
 * Sends the numbers for a user's parallel calls to SetUserParallelCalls; the constructor keeps the
 * array reference, and _SendRequest forwards it with the user ID.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class SetUserParallelCallsWorkItem : PhoneClientWorkItem
	{
		private string[] m_Numbers;
		private int m_UserID;

		public SetUserParallelCallsWorkItem(LibManager libManager, TaldeRen proxy, int UserID, string[] Numbers)
			:base(libManager, proxy)
		{
			m_Numbers = Numbers;
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_Proxy.SetUserParallelCalls(m_UserID, m_Numbers);
		}
	}
}
