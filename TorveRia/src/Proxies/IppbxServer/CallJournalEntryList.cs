/*
 * Read-only list of call journal entries: empty by default, or wrapping a given array that callers
 * cannot change through this collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace TorveRia.Proxies.IppbxServer
{
    public class CallJournalEntryList : ReadOnlyCollection<TorveRia.WSIppbxServerFacade.Call>
    {
        public CallJournalEntryList()
            : base(new List<TorveRia.WSIppbxServerFacade.Call>())
        {
        }

        internal CallJournalEntryList(TorveRia.WSIppbxServerFacade.Call[] calls)
            : base(calls)
        {
        }

    }
}
