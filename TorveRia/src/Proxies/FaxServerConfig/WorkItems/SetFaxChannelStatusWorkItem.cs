/*
 * Writes a status entry for one fax channel through the configuration proxy. It sends the channel
 * ID and entry captured at construction, and nothing is returned.
 */
using TorveRia.WSFaxServerConfig;

namespace TorveRia.Proxies.FaxServerConfig.WorkItems
{
    internal class SetFaxChannelStatusWorkItem : FaxServerConfigWorkItem
    {
        private TFaxChannelStatusEntry m_Entry;
        private int m_FaxChannelID;

        //---------------------------------------------

        public SetFaxChannelStatusWorkItem(ALTALIXFaxServerConfigWse proxy, int FaxChannelID, TFaxChannelStatusEntry entry) : base(proxy)
		{
            m_FaxChannelID = FaxChannelID;
		    m_Entry = entry;
		}

        //---------------------------------------------

        protected override void _SendRequest()
		{
            // The entry is sent as given; no copy or check happens here.
            m_Proxy.setFaxChannelStatusEntry(m_FaxChannelID, m_Entry);
		}
	}
}
