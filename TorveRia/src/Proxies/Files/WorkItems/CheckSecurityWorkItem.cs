/*
 * Wraps the file-facade proxy's checkSecurity call as a work item. _SendRequest makes the call but
 * stores nothing, so the class exposes no result.
 */
namespace TorveRia.Proxies.Files.WorkItems
{
    internal class CheckSecurityWorkItem : FileFacadeWorkItem
    {
        public CheckSecurityWorkItem(LibManager libManager, TorveRia.WSFileFacade.ALTALIXFileFacadeWse proxy)
            : base(libManager, proxy)
        {
        }

        protected override void _SendRequest()
        {
            m_Proxy.checkSecurity();
        }
    }
}
