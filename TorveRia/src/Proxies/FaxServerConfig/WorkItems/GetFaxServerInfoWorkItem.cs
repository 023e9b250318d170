/*
 * Retrieves server information from the configuration proxy through GetServerInfo and stores it.
 */
using TorveRia.WSFaxServerConfig;

namespace TorveRia.Proxies.FaxServerConfig.WorkItems
{
	internal class GetFaxServerInfoWorkItem : FaxServerConfigWorkItem
	{
        private TFaxServerInfo m_RetVal;

        //---------------------------------------------

        public GetFaxServerInfoWorkItem(ALTALIXFaxServerConfigWse proxy) : base(proxy)
		{
		}

        //---------------------------------------------

        protected override void _SendRequest()
		{
            m_RetVal = m_Proxy.GetServerInfo();
		}


        //---------------------------------------------

        public TFaxServerInfo RetVal
        {
            get { return m_RetVal; }
        }
	}
}
