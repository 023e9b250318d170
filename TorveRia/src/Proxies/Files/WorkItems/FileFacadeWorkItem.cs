/*
 * Base for file facade work items. Besides keeping the typed proxy, it takes a ticket from the
 * LibManager at construction. OnSendingRequest waits on that ticket, and OnSentRequest releases
 * it.
 */
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
	internal abstract class FileFacadeWorkItem : CDSClientWorkItem
	{
		/// <summary>
		/// Null when no LibManager was given; both hooks check for this.
		/// </summary>
		private InflowTicket m_cInflowTicket;
	    protected ALTALIXFileFacadeWse m_Proxy;

		public FileFacadeWorkItem(LibManager libManager, ALTALIXFileFacadeWse proxy) : base(proxy)
		{
			m_Proxy = proxy;

			// SW00014639: InflowTicket errechnen
			if (libManager != null)
			{
				m_cInflowTicket = libManager.CreateInflowTicket(false);
			}
			else
			{
				// Without a LibManager no ticket exists, so both hooks do nothing.
				m_cInflowTicket = null;
			}
		}

		public override void OnSendingRequest()
		{
			if (m_cInflowTicket != null) // SW00014639: Anfrage nur senden, wenn kein Stausignal gesetzt ist
			{
				string szErrorDesc;
				m_cInflowTicket.WaitForAccess(out szErrorDesc);
			}
		}

		public override void OnSentRequest()
		{
			// Releases only a ticket taken at construction; with no ticket there is nothing to
			// release.
			if (m_cInflowTicket != null)
			{
				m_cInflowTicket.ReleaseTicket(); // SW00014639: Ticket wieder freigeben
			}
		}
	}
}
