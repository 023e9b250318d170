/*
 * Wraps the client facade's checkSecurity call as a work item. Its _SendRequest override makes the
 * call and stores no result.
 */
using TorveRia.WSFaxClientFacade;

namespace TorveRia.Proxies.FaxClient.WorkItems
{
    internal class CheckSecurityWorkItem : FaxClientFacadeWorkItem
    {
        public CheckSecurityWorkItem(LibManager libManager, ALTALIXFaxClientFacadeWse proxy)
            : base(libManager, proxy)
        {
        }

        protected override void _SendRequest()
        {
            m_Proxy.checkSecurity();
        }
    }
}
