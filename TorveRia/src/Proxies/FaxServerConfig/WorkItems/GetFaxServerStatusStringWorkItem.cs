/*
 * Retrieves the server status string from the configuration proxy and keeps it for the caller.
 */
using TorveRia.WSFaxServerConfig;

namespace TorveRia.Proxies.FaxServerConfig.WorkItems
{
    internal class GetFaxServerStatusStringWorkItem : FaxServerConfigWorkItem
    {

        //---------------------------------------------

        private string m_RetVal;

        //---------------------------------------------

        public GetFaxServerStatusStringWorkItem(ALTALIXFaxServerConfigWse proxy) : base(proxy)
        {
        }

        //---------------------------------------------

        protected override void _SendRequest()
        {
            m_RetVal = m_Proxy.GetServerStatusString();
        }


        //---------------------------------------------

        public string RetVal
        {
            get { return m_RetVal; }
        }
    }
}
