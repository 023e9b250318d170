/*
 * Wraps the client facade's IsIpPbxServerActive call as a work item. _SendRequest stores the
 * boolean answer, which RetVal then exposes.
 */
using TorveRia.WSFaxClientFacade;

namespace TorveRia.Proxies.FaxClient.WorkItems
{
    internal class IsIpPbxServerActiveWorkItem : FaxClientFacadeWorkItem
    {
        /// <summary>
        /// Reads false until _SendRequest has run, so a false RetVal alone doesn't show that the
        /// server was asked.
        /// </summary>
        private bool m_bIsActive;

        public IsIpPbxServerActiveWorkItem(LibManager libManager, ALTALIXFaxClientFacadeWse proxy)
            : base(libManager, proxy)
        {
        }

        protected override void _SendRequest()
        {
            m_bIsActive = m_Proxy.IsIpPbxServerActive();
        }

        public bool RetVal
        {
            get
            {
                return m_bIsActive;
            }
        }
    }
}
