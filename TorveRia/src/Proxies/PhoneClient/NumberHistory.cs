/*
 * Holds a user's number history as a plain list of dial-number strings, backed by a
 * NumberHistoryList transport object that carries the user id, name and timestamps. The internal
 * constructor copies each entry's DialNumber into the list. TransportList works in the other
 * direction: it rebuilds the transport entries from the current strings and returns the transport.
 * Edits to the strings reach the transport only when TransportList is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient
{
    public class NumberHistory : List<string>
    {
        #region Private Members

        NumberHistoryList list;

        #endregion

        #region Post Public Methods

        public NumberHistory()
            : base()
        {
            list = new NumberHistoryList();
        }

        internal NumberHistory(NumberHistoryList list)
            : base()
        {
            // A null entries array gives an empty history instead of an exception.
            if (list.NumberHistoryListEntries != null)
            {
                foreach (NumberHistoryListEntry item in list.NumberHistoryListEntries)
                {
                    this.Add(item.DialNumber);
                }
            }

            this.list = list;
        }

        public int UserID
        {
            get { return list.UserID; }
            set { list.UserID = value; }
        }

        public string Name
        {
            get { return list.Name; }
            set { list.Name = value; }
        }

        public SDateTime Created
        {
            get {
                // Read-only; a new SDateTime wrapper is built on every read.
                return new SDateTime(list.Created);
            }
        }
        public SDateTime Updated
        {
            get {
                return new SDateTime(list.Updated);
            }
        }

        #endregion

        #region internal methods

        internal NumberHistoryList TransportList
        {
            get
            {
                List<NumberHistoryListEntry> entries = new List<NumberHistoryListEntry>(this.Count);
                foreach (string num in this)
                {
                    NumberHistoryListEntry entry = new NumberHistoryListEntry();
                    entry.DialNumber = num;
                    // Every rebuilt entry gets HistoryNumber 0, whatever its position in the list.
                    entry.HistoryNumber = 0;
                    entries.Add(entry);
                }
                // Replaces the transport's entries with the current list contents, in list order.
                list.NumberHistoryListEntries = entries.ToArray();
                return list;
            }
        }

        #endregion

    }
}
