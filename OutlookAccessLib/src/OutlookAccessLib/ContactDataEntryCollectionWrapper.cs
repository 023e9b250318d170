/*
 * Exposes a list of contact entries to COM clients as a collection. DispId 0 makes Item the
 * default member, -4 marks the enumerator, and Item takes a 1-based index.
 */
namespace OutlookAccessLib
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    using IpPbx.Client.Interfaces;

    [ComVisible(true)]
    [Guid("0F1DC414-6EEA-43C1-81A9-0A25DCF63B25")]
    public class ContactDataEntryCollectionWrapper : IContactDataEntryCollection, IEnumerable
    {
        public int Count { [DispId(1)] get { return this.ContactDataList.Count; } }

        public IList<ContactDataEntryWrapper> ContactDataList { get; private set; } = new List<ContactDataEntryWrapper>();

        [DispId(-4)]
        public IEnumerator GetEnumerator()
        {
            return this.ContactDataList.GetEnumerator();
        }

        [DispId(0)]
        public object Item(object index)
        {
            // Convert.ToInt32 accepts a numeric or string index passed by a script; Item(1)
            // returns the first entry, and an index of 0 or above Count throws.
            return this.ContactDataList[System.Convert.ToInt32(index) - 1];
        }
    }
}
