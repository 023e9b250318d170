/*
 * Locks or unlocks one fax job through the proxy. The bool chosen at construction decides which,
 * and nothing returned by the call is kept.
 */
using TorveRia.WSFaxJob;

namespace TorveRia.Proxies.FaxJobs.WorkItems
{
    internal class LockJobWorkItem : FaxJobEnumWorkItem
    {
        private bool m_bLock;
        private int m_JobID;

        public LockJobWorkItem(LibManager libManager, ALTALIXFaxJobWse proxy, int JobID, bool bLock)
            : base(libManager, proxy)
        {
            m_JobID = JobID;
            m_bLock = bLock;
        }

        protected override void _SendRequest()
        {
            m_Proxy.LockJob(m_JobID, m_bLock);
        }
    }
}
