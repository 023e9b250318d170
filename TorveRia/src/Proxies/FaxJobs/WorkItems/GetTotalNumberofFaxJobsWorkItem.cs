/*
 * Wraps the fax-job proxy's GetTotalNumberofFaxJobs call as a work item. _SendRequest keeps the
 * returned integer so that RetVal can expose it.
 */
namespace TorveRia.Proxies.FaxJobs.WorkItems
{
    internal class GetTotalNumberofFaxJobsWorkItem : FaxJobEnumWorkItem
    {
        private int m_RetVal;

        public GetTotalNumberofFaxJobsWorkItem(LibManager libManager, TorveRia.WSFaxJob.ALTALIXFaxJobWse proxy)
            : base(libManager, proxy)
        {
        }

        protected override void _SendRequest()
        {
            m_RetVal = m_Proxy.GetTotalNumberofFaxJobs();
        }

        /// <summary>
        /// Reads 0 until _SendRequest has run.
        /// </summary>
        public int RetVal
        {
            get { return m_RetVal; }
        }
    }
}
