/*
 * Reads the status entry of one fax channel from the configuration proxy and stores it for the
 * caller.
 */
using TorveRia.WSFaxServerConfig;

namespace TorveRia.Proxies.FaxServerConfig.WorkItems
{
	internal class GetFaxChannelStatusWorkItem : FaxServerConfigWorkItem
	{
        private TFaxChannelStatusEntry m_RetVal;
        private int m_FaxChannelID;

        //---------------------------------------------

        public GetFaxChannelStatusWorkItem(ALTALIXFaxServerConfigWse proxy, int FaxChannelID) : base(proxy)
		{
            m_FaxChannelID = FaxChannelID;
		}

        //---------------------------------------------

        protected override void _SendRequest()
		{
            m_RetVal = m_Proxy.getFaxChannelStatusEntry(m_FaxChannelID);
		}

        //---------------------------------------------

        public TFaxChannelStatusEntry RetVal
        {
            get { return m_RetVal; }
        }
	}
}
