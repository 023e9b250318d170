/*
 * Asks the fax job proxy to delete journal entries up to a limit date and keeps the integer the
 * call returns.
 */
using System;
using TorveRia.WSFaxJob;

namespace TorveRia.Proxies.FaxJobs.WorkItems
{
	internal class DeleteFaxJournalUpToDateWorkItem : FaxJobEnumWorkItem
	{
	    private int m_Ret;
		private DateTime m_LimitDate;

		public DeleteFaxJournalUpToDateWorkItem(LibManager libManager, ALTALIXFaxJobWse proxy, DateTime LimitDate) : base(libManager, proxy)
		{
			m_LimitDate = LimitDate;
		}

		protected override void _SendRequest()
		{
            m_Ret = m_Proxy.deleteFaxJournalUpToDate(m_LimitDate);
		}
		
		/// <summary>
		/// Reads 0 until _SendRequest has run, because an int field starts at 0.
		/// </summary>
		public int RetVal
		{
			get { return m_Ret; }
		}
	}
}
