// Stand-in of the desktop client's search result collection (outside code that can't be had): the
// collection the client hands to a contact add-in's full-text search, which fills it with items it
// creates through CreateItem.
using System.Collections;
using System.Collections.Generic;
using IpPbx.CLMgrLib;

namespace ClientHost
{
    public class NameNumberSearchResult : INameNumberSearchResult
    {
        public string Name { get; set; }

        public string Number { get; set; }

        public string Description { get; set; }
    }

    public class NameNumberSearchResultCollection : INameNumberSearchResultCollection
    {
        public List<NameNumberSearchResult> Items { get; } = new List<NameNumberSearchResult>();

        public object CreateItem => new NameNumberSearchResult();

        public void AddItem(object pVal) => Items.Add((NameNumberSearchResult)pVal);

        /// <summary>1-based, as COM collections count.</summary>
        public object Item(object index) => Items[System.Convert.ToInt32(index) - 1];

        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }
}
