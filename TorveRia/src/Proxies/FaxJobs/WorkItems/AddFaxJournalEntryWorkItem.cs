/*
 * Forwards one journal entry to the fax job proxy's addFaxJournalEntry when the request is sent.
 * The entry is held from construction until then, and nothing from the call is kept.
 */
using TorveRia.WSFaxJob;

namespace TorveRia.Proxies.FaxJobs.WorkItems
{
    internal class AddFaxJournalEntryWorkItem : FaxJobEnumWorkItem
    {
        private TFaxJournalEntry m_TEntry;

        public AddFaxJournalEntryWorkItem(LibManager libManager, ALTALIXFaxJobWse proxy, TFaxJournalEntry tEntry)
            : base(libManager, proxy)
        {
            m_TEntry = tEntry;
        }

        protected override void _SendRequest()
        {
            m_Proxy.addFaxJournalEntry(m_TEntry);
        }
    }
}
