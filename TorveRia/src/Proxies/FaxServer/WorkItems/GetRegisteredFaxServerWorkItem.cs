/*
 * Asks the fax server facade which fax server is registered and stores the returned string.
 */
using TorveRia.WSFaxServerFacade;

namespace TorveRia.Proxies.FaxServer.WorkItems
{
    internal class GetRegisteredFaxServerWorkItem : FaxServerFacadeWorkItem
    {
        private string m_RetVal;

        //---------------------------------------------

        public GetRegisteredFaxServerWorkItem(ALTALIXFaxServerFacadeWse proxy)
            : base(proxy)
        {
        }

        //---------------------------------------------

        protected override void _SendRequest()
        {
            // Replaces any earlier value if the same item is sent again.
            m_RetVal = m_Proxy.GetRegisteredFaxServer();
        }

        //---------------------------------------------

        public string RetVal
        {
            get { return m_RetVal; }
        }
    }
}
