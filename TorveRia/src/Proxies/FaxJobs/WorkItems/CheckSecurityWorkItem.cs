/*
 * Wraps the fax job service's checkSecurity call as a work item. Its _SendRequest override makes
 * the call and keeps no result.
 */
using TorveRia.WSFaxJob;

namespace TorveRia.Proxies.FaxJobs.WorkItems
{
    internal class CheckSecurityWorkItem : FaxJobEnumWorkItem
    {
        public CheckSecurityWorkItem(LibManager libManager, ALTALIXFaxJobWse proxy)
            : base(libManager, proxy)
        {
        }

        protected override void _SendRequest()
        {
            m_Proxy.checkSecurity();
        }
    }
}
