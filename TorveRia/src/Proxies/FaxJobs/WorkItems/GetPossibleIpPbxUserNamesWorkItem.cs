/*
 * Wraps the fax job service's GetPossibleIpPbxUserNames call as a work item. _SendRequest stores
 * the returned name array for RetVal to expose.
 */
using TorveRia.WSFaxJob;

namespace TorveRia.Proxies.FaxJobs.WorkItems
{
    internal class GetPossibleIpPbxUserNamesWorkItem : FaxJobEnumWorkItem
    {
        /// <summary>
        /// Stays null until _SendRequest has run.
        /// </summary>
        private string[] m_RetVal;

        public GetPossibleIpPbxUserNamesWorkItem(LibManager libManager, ALTALIXFaxJobWse proxy)
            : base(libManager, proxy)
        {
        }

        protected override void _SendRequest()
        {
            m_RetVal = m_Proxy.GetPossibleIpPbxUserNames();
        }

        public string[] RetVal
        {
            get
            {
                return m_RetVal;
            }
        }
    }
}
