/*
 * A typed list of fax forwarding entries, created empty and filled through List methods.
 */
namespace TorveRia.Proxies.FaxServer
{
    using System.Collections.Generic;

    public class FaxForwardingEntryCollection : List<FaxForwardingEntry>
    {
        public FaxForwardingEntryCollection()
        {
        }
    }
}
