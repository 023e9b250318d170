/*
 * Looks up the owner ID of an internal fax number through the fax server facade and keeps the
 * integer result.
 */
using TorveRia.WSFaxServerFacade;

namespace TorveRia.Proxies.FaxServer.WorkItems
{
    internal class GetInternalFaxNumberOwnerIDWorkItem : FaxServerFacadeWorkItem
    {
        private string m_Number;
        private int m_RetVal;

        //---------------------------------------------

        public GetInternalFaxNumberOwnerIDWorkItem(ALTALIXFaxServerFacadeWse proxy, string Number)
            : base(proxy)
        {
            m_Number = Number;
        }

        //---------------------------------------------

        protected override void _SendRequest()
        {
            // Each send overwrites the previous result with the latest answer for the same number.
            m_RetVal = m_Proxy.GetInternalFaxNumberOwnerID(m_Number);
        }

        //---------------------------------------------

        public int RetVal
        {
            get { return m_RetVal; }
        }
    }
}
