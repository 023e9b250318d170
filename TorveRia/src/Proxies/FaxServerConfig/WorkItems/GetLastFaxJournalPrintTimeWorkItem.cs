/*
 * Reads the last journal print time from the configuration proxy.
 */
using System;
using TorveRia.WSFaxServerConfig;

namespace TorveRia.Proxies.FaxServerConfig.WorkItems
{
    internal class GetLastFaxJournalPrintTimeWorkItem : FaxServerConfigWorkItem
	{
        private DateTime m_RetVal;

        //---------------------------------------------

        public GetLastFaxJournalPrintTimeWorkItem(ALTALIXFaxServerConfigWse proxy)
            : base(proxy)
		{
		}

        //---------------------------------------------

        protected override void _SendRequest()
		{
            m_RetVal = m_Proxy.GetLastJournalPrintTime();
		}

        //---------------------------------------------

        public DateTime RetVal
        {
            get { return m_RetVal; }
        }
	}
}
