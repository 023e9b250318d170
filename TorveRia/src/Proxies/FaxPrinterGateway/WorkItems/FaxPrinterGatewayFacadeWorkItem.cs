/*
 * Base for printer gateway facade work items. It keeps the typed proxy so subclasses can call its
 * methods, and also hands the same instance to the shared base.
 */
using TorveRia.WSFaxPrinterGatewayFacade;

namespace TorveRia.Proxies.FaxPrinterGateway.WorkItems
{
    internal abstract class FaxPrinterGatewayFacadeWorkItem : CDSClientWorkItem
    {
        protected ALTALIXFaxPrinterGatewayFacadeWse m_Proxy;

        public FaxPrinterGatewayFacadeWorkItem(ALTALIXFaxPrinterGatewayFacadeWse proxy) : base(proxy)
        {
            m_Proxy = proxy;
        }
    }
}
