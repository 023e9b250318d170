/*
 * Registers a fax server with the facade by host name and web service port, and keeps the security
 * token the call returns.
 */
using TorveRia.WSFaxServerFacade;

namespace TorveRia.Proxies.FaxServer.WorkItems
{
    internal class RegisterFaxServerWorkItem : FaxServerFacadeWorkItem
    {
        private TSecurityToken m_RetVal;
        private string m_szHost;
        private int m_WSPort;

        //---------------------------------------------

        public RegisterFaxServerWorkItem(ALTALIXFaxServerFacadeWse proxy, string szHost, int WSPort)
            : base(proxy)
        {
            m_szHost = szHost;
            m_WSPort = WSPort;
        }

        //---------------------------------------------

        protected override void _SendRequest()
        {
            // Host and port are passed exactly as given to the constructor.
            m_RetVal = m_Proxy.RegisterFaxServer(m_szHost, m_WSPort);
        }

        //---------------------------------------------

        public TSecurityToken RetVal
        {
            get { return m_RetVal; }
        }
    }
}
