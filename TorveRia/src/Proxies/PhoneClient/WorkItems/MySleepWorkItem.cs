/*
 * Asks the phone client server to run MySleep for the given number of milliseconds and keeps no
 * result.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class MySleepWorkItem  : PhoneClientWorkItem
	{

		int m_milliseconds;

		public MySleepWorkItem(LibManager libManager, TaldeRen proxy, int milliseconds)
			: base(libManager, proxy)
		{
			m_milliseconds = milliseconds;
		}

		protected override void _SendRequest()
		{
			m_Proxy.MySleep(m_milliseconds);
		}
	}
}
