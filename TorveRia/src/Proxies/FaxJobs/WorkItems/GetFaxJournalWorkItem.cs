/*
 * Fetches the fax journal, filtered by a date and a count, and holds the resulting enumeration for
 * the caller to read.
 */
using System;
using TorveRia.WSFaxJob;

namespace TorveRia.Proxies.FaxJobs.WorkItems
{
	internal class GetFaxJournalWorkItem : FaxJobEnumWorkItem
	{
	    private TFaxJournalEnum m_Ret;
		private DateTime m_LimitDate;
		private int m_LimitCount;

		public GetFaxJournalWorkItem(LibManager libManager, ALTALIXFaxJobWse proxy, DateTime LimitDate, int LimitCount) : base(libManager, proxy)
		{
			m_LimitCount = LimitCount;
			m_LimitDate = LimitDate;
		}

		protected override void _SendRequest()
		{
            m_Ret = m_Proxy.getFaxJournal(m_LimitDate, m_LimitCount);
		}

		/// <summary>
		/// Holds its default value until _SendRequest assigns it; each send replaces it.
		/// </summary>
		public TFaxJournalEnum RetVal
		{
			get { return m_Ret; }
		}
	}
}
