/*
 * Wraps the fax-job proxy's UnlockAllJobs call as a work item, storing its integer result in
 * m_Count.
 */
namespace TorveRia.Proxies.FaxJobs.WorkItems
{
    internal class UnlockAllJobsWorkItem : FaxJobEnumWorkItem
    {
        private int m_Count;

        public UnlockAllJobsWorkItem(LibManager libManager, TorveRia.WSFaxJob.ALTALIXFaxJobWse proxy)
            : base(libManager, proxy)
        {
        }

        protected override void _SendRequest()
        {
            m_Count = m_Proxy.UnlockAllJobs();
        }

        /// <summary>
        /// Exposes m_Count under the name RetVal; it reads 0 before _SendRequest runs.
        /// </summary>
        public int RetVal
        {
            get { return m_Count; }
        }
    }
}
