/*
 * Writes a status entry for the given fax job through the proxy. The job ID and entry are captured
 * at construction and sent unchanged.
 */
using TorveRia.WSFaxJob;

namespace TorveRia.Proxies.FaxJobs.WorkItems
{
	internal class SetFaxJobStatusEntryWorkItem : FaxJobEnumWorkItem
	{
	    private TFaxJobStatusEntry m_Entry;
	    private int               m_JobID;

		public SetFaxJobStatusEntryWorkItem(LibManager libManager, ALTALIXFaxJobWse proxy, int JobID, TFaxJobStatusEntry Entry) : base(libManager, proxy)
		{
			m_JobID = JobID;
			m_Entry = Entry;
		}

		protected override void _SendRequest()
		{
		    m_Proxy.setFaxJobStatusEntry(m_JobID, m_Entry);
		}
	}
}
