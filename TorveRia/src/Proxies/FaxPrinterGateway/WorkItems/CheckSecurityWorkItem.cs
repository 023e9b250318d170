/*
 * Runs a security check against the printer gateway facade proxy. It takes no inputs and stores no
 * result.
 */
using TorveRia.WSFaxPrinterGatewayFacade;

namespace TorveRia.Proxies.FaxPrinterGateway.WorkItems
{
    internal class CheckSecurityWorkItem : FaxPrinterGatewayFacadeWorkItem
    {

        //---------------------------------------------

        public CheckSecurityWorkItem(ALTALIXFaxPrinterGatewayFacadeWse proxy)
            : base(proxy)
        {
        }

        //---------------------------------------------

        protected override void _SendRequest()
        {
            m_Proxy.checkSecurity();
        }
    }
}
