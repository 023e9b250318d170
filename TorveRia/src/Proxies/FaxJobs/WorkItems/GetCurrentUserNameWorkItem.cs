/*
 * Wraps the fax-job proxy's GetCurrentUserName call as a work item. _SendRequest stores the call's
 * integer return code and its out-parameter user name, and the two read-only properties expose
 * them afterwards.
 */
namespace TorveRia.Proxies.FaxJobs.WorkItems
{
    internal class GetCurrentUserNameWorkItem : FaxJobEnumWorkItem
    {
        private int m_RetVal;
        private string m_UserName;

        public GetCurrentUserNameWorkItem(LibManager libManager, TorveRia.WSFaxJob.ALTALIXFaxJobWse proxy)
            : base(libManager, proxy)
        {
        }

        protected override void _SendRequest()
        {
            m_RetVal = m_Proxy.GetCurrentUserName(out m_UserName);
        }

        public int RetVal
        {
            get { return m_RetVal; }
        }

        /// <summary>
        /// Null until _SendRequest has run.
        /// </summary>
        public string UserName
        {
            get { return m_UserName; }
        }
    }
}
