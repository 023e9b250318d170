using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	/// <summary>
	/// Base for phone client calls; each request waits for a flow-control ticket before sending and
	/// gives it back once sent.
	/// </summary>
	internal abstract class PhoneClientWorkItem : CDSClientWorkItem
	{

		private InflowTicket m_cInflowTicket;
		protected TaldeRen m_Proxy;

		public PhoneClientWorkItem(LibManager libManager, TaldeRen proxy)
			: base(proxy)
		{
			m_Proxy = proxy;
			// The ticket may be null; then requests go out without waiting.
			m_cInflowTicket = libManager.CreateInflowTicket(true);
		}
		/// <summary>
		/// A work item without flow control: it has no ticket, so its request goes out without
		/// waiting.
		/// </summary>
		public PhoneClientWorkItem(TaldeRen proxy)
			: base(proxy)
		{
			m_Proxy = proxy;
		}
		#region OnSendRequest - OnSentRequest
		public override void OnSendingRequest()
		{
			if (m_cInflowTicket != null)
			{
				string sMessage;
				// Blocks until access is granted; the message it returns is not used.
				m_cInflowTicket.WaitForAccess(out sMessage);
			}
		}

		public override void OnSentRequest()
		{
			// Must run after every send, or the ticket stays held.
			if (m_cInflowTicket != null)
				m_cInflowTicket.ReleaseTicket();
		}
		#endregion

	}
}
