/*
 * Asks the proxy to delete the oldest journal entries, bounded by a count, and keeps the integer
 * it returns.
 */
using TorveRia.WSFaxJob;

namespace TorveRia.Proxies.FaxJobs.WorkItems
{
	internal class DeleteOldestFaxJournalEntriesWorkItem : FaxJobEnumWorkItem
	{
	    private int m_Ret;
		private int m_LimitCount;

		public DeleteOldestFaxJournalEntriesWorkItem(LibManager libManager, ALTALIXFaxJobWse proxy, int LimitCount) : base(libManager, proxy)
		{
			m_LimitCount = LimitCount;
		}

		protected override void _SendRequest()
		{
		    m_Ret = m_Proxy.deleteOldestFaxJournalEntries(m_LimitCount);
		}
		
		/// <summary>
		/// Reads 0 before the request has been sent.
		/// </summary>
		public int RetVal
		{
			get { return m_Ret; }
		}
	}
}
