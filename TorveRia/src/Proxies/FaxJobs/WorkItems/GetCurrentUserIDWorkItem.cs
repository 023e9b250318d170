/*
 * Wraps the fax job service's GetCurrentUserID call as a work item. _SendRequest stores the
 * returned ID, which RetVal exposes.
 */
using TorveRia.WSFaxJob;

namespace TorveRia.Proxies.FaxJobs.WorkItems
{
    internal class GetCurrentUserIDWorkItem : FaxJobEnumWorkItem
    {
        /// <summary>
        /// Holds 0 until _SendRequest has run.
        /// </summary>
        private int m_RetVal;

        public GetCurrentUserIDWorkItem(LibManager libManager, ALTALIXFaxJobWse proxy)
            : base(libManager, proxy)
        {
        }

        protected override void _SendRequest()
        {
            m_RetVal = m_Proxy.GetCurrentUserID();
        }

        public int RetVal
        {
            get
            {
                return m_RetVal;
            }
        }
    }
}
