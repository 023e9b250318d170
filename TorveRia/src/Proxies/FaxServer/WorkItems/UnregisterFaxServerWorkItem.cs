/*
 * Unregisters a fax server by host name through the fax server facade and keeps the boolean the
 * call returns.
 */
using TorveRia.WSFaxServerFacade;

namespace TorveRia.Proxies.FaxServer.WorkItems
{
    internal class UnregisterFaxServerWorkItem : FaxServerFacadeWorkItem
    {
        private bool m_RetVal;
        private string m_szHost;

        //---------------------------------------------

        public UnregisterFaxServerWorkItem(ALTALIXFaxServerFacadeWse proxy, string szHost)
            : base(proxy)
        {
            m_szHost = szHost;
        }

        //---------------------------------------------

        protected override void _SendRequest()
        {
            m_RetVal = m_Proxy.UnregisterFaxServer(m_szHost);
        }

        //---------------------------------------------

        public bool RetVal
        {
            get { return m_RetVal; }
        }
    }
}
