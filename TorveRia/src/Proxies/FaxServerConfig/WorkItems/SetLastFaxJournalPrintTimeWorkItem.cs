/*
 * Stores a journal print time on the server through the configuration proxy. The time is fixed at
 * construction and sent as given, with nothing returned.
 */
using System;
using TorveRia.WSFaxServerConfig;

namespace TorveRia.Proxies.FaxServerConfig.WorkItems
{
    internal class SetLastFaxJournalPrintTimeWorkItem : FaxServerConfigWorkItem
	{
        private DateTime m_PrintTime;

        //---------------------------------------------

        public SetLastFaxJournalPrintTimeWorkItem(ALTALIXFaxServerConfigWse proxy, DateTime printTime)
            : base(proxy)
		{
            m_PrintTime = printTime;
		}

        //---------------------------------------------

        protected override void _SendRequest()
		{
            m_Proxy.SetLastJournalPrintTime(m_PrintTime);
		}
	}
}
