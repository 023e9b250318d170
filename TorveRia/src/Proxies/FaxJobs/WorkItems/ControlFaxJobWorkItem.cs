/*
 * Sends a control command for one fax job through the proxy. The job ID, numeric action and reason
 * are captured at construction and passed unchanged. Nothing the call returns is stored.
 */
using System;
using TorveRia.WSFaxJob;

namespace TorveRia.Proxies.FaxJobs.WorkItems
{
    internal class ControlFaxJobWorkItem : FaxJobEnumWorkItem
    {
        private int m_JobID;
        private uint m_Action;
        private string m_Reason;

        public ControlFaxJobWorkItem(LibManager libManager, ALTALIXFaxJobWse proxy, int JobID, uint Action, string Reason)
            : base(libManager, proxy)
        {
            m_JobID = JobID;
            m_Action = Action;
            m_Reason = Reason;
        }

        protected override void _SendRequest()
        {
            m_Proxy.ControlFaxJob(m_JobID, m_Action, m_Reason);
        }
    }
}
