/*
 * Exposes fax channels read-only: the public constructor gives an empty collection, and the
 * internal one wraps the given list instead of copying it.
 */
namespace TorveRia.Proxies.FaxServer
{
    using System.Collections.Generic;
    using TorveRia.WSFaxServerFacade;
    using System.Collections.ObjectModel;

    public class ReadOnlyChannelCollection : ReadOnlyCollection<FaxChannelReadOnly>
    {
        public ReadOnlyChannelCollection() : base(new List<FaxChannelReadOnly>())
        {
        }

        internal ReadOnlyChannelCollection(List<FaxChannelReadOnly> list) : base(list)
        {
        }
    }
}
