/*
 * Wraps the admin facade's checkSecurity call as a work item. Its _SendRequest override makes the
 * call and keeps no result.
 */
using System.Web.Services.Protocols;
using TorveRia.WSFaxAdminFacade;

namespace TorveRia.Proxies.FaxAdmin.WorkItems
{
    internal class CheckSecurityWorkItem : FaxAdminFacadeWorkItem
    {
        public CheckSecurityWorkItem(LibManager libManager, ALTALIXFaxAdminFacadeWse proxy)
            : base(libManager, proxy)
        {
        }

        protected override void _SendRequest()
        {
            m_Proxy.checkSecurity();
        }
    }
}
