/*
 * Holds a sortable, bindable copy of the entries in a PhoneBookEntryCollection so that data-bound
 * controls can reorder them. The constructor given a source collection copies its entries into
 * this list, and FillFromPrimaryCollection can refill it later. ApplySort maps a
 * PropertyDescriptor's name onto the SortableAttributes enum, sorts with the matching null-aware
 * comparer and reverses the list for descending order. RemoveSort restores the source order by
 * refilling. Both sort entry points then raise a Reset ListChanged event to subscribers.
 */
namespace TorveRia.Proxies.Users
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    public class PhoneBookEntrySortableCollection : List<PhoneBookEntry>, IBindingList
    {
        /// <summary>
        /// Source of entries for refills; null when built with the parameterless constructor, in
        /// which case refills leave the list empty.
        /// </summary>
        protected PhoneBookEntryCollection m_OrigCollection;
        /// <summary>
        /// Current sort column; null means unsorted, and ApplySort then refills in source order.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;
        private ListSortDirection m_SortDirection;
        /// <summary>
        /// Implemented explicitly, so subscribers are only reachable through the IBindingList
        /// interface and are stored in onListChanged.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add
            {
                this.onListChanged += value;
            }
            remove
            {
                this.onListChanged -= value;
            }
        }
        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// One shared Reset event (index -1) is reused for every notification, telling bound views
        /// to re-read the whole list.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        public PhoneBookEntrySortableCollection()
        {
            this.m_OrigCollection = null;
        }

        internal PhoneBookEntrySortableCollection(PhoneBookEntryCollection EntryCollection)
        {
            this.m_OrigCollection = EntryCollection;
            this.FillFromPrimaryCollection();
        }


        public bool AllowEdit
        {
            get { return true; }
        }

        public bool AllowNew
        {
            get { return true; }
        }

        public bool AllowRemove
        {
            get { return true; }
        }

        /// <summary>
        /// Reports true even before any sort has been applied or after RemoveSort.
        /// </summary>
        public bool IsSorted
        {
            get { return true; }
        }

        public ListSortDirection SortDirection
        {
            get { return this.m_SortDirection; }
        }

        public PropertyDescriptor SortProperty
        {
            get { return this.m_SortPropertyDescriptor; }
        }

        public bool SupportsChangeNotification
        {
            get { return false; }
        }

        public bool SupportsSearching
        {
            get { return false; }
        }

        public bool SupportsSorting
        {
            get { return true; }
        }

        public virtual void FillFromPrimaryCollection()
        {
            // Clearing first keeps repeated refills from duplicating entries, and it also discards
            // anything added only to this list, such as AddNew results.
            this.Clear();
            if (this.m_OrigCollection == null) return;
            for (int i = 0; i < this.m_OrigCollection.Count; i++)
                this.Add(this.m_OrigCollection[i]);
        }

        public enum SortableAttributes
        {
            UserID,
            Name,
            Number,
            SearchNumber,
            EntryID,
            Hide,
        }

        /// <summary>
        /// A value outside the enum leaves comp null, and List&lt;T&gt;.Sort then falls back to
        /// Comparer&lt;PhoneBookEntry&gt;.Default.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<PhoneBookEntry> comp = null;
            if (sorting == SortableAttributes.UserID)
                comp = new UserIDComparer();
            else if (sorting == SortableAttributes.Name)
                comp = new NameComparer();
            else if (sorting == SortableAttributes.Number)
                comp = new NumberComparer();
            else if (sorting == SortableAttributes.SearchNumber)
                comp = new SearchNumberComparer();
            else if (sorting == SortableAttributes.EntryID)
                comp = new EntryIDComparer();
            else if (sorting == SortableAttributes.Hide)
                comp = new HideComparer();
            this.Sort(comp);
        }

        public class UserIDComparer : Comparer<PhoneBookEntry>
        {
            /// <summary>
            /// Entries whose field is null sort before all others, and two nulls compare equal; for
            /// example, null, 5 and 2 sort to null, 2, 5. The sibling comparers below follow the
            /// same pattern.
            /// </summary>
            public override int Compare(PhoneBookEntry x, PhoneBookEntry y)
            {
                if (x.IsUserIDNull && y.IsUserIDNull)
                    return 0;

                if (x.IsUserIDNull)
                    return -1;

                if (y.IsUserIDNull)
                    return 1;

                return x.UserID.CompareTo(y.UserID);
            }
        }

        public class NameComparer : Comparer<PhoneBookEntry>
        {
            public override int Compare(PhoneBookEntry x, PhoneBookEntry y)
            {
                if (x.IsNameNull && y.IsNameNull)
                    return 0;

                if (x.IsNameNull)
                    return -1;

                if (y.IsNameNull)
                    return 1;

                return x.Name.CompareTo(y.Name);
            }
        }

        public class NumberComparer : Comparer<PhoneBookEntry>
        {
            public override int Compare(PhoneBookEntry x, PhoneBookEntry y)
            {
                if (x.IsNumberNull && y.IsNumberNull)
                    return 0;

                if (x.IsNumberNull)
                    return -1;

                if (y.IsNumberNull)
                    return 1;

                return x.Number.CompareTo(y.Number);
            }
        }

        public class SearchNumberComparer : Comparer<PhoneBookEntry>
        {
            public override int Compare(PhoneBookEntry x, PhoneBookEntry y)
            {
                if (x.IsSearchNumberNull && y.IsSearchNumberNull)
                    return 0;

                if (x.IsSearchNumberNull)
                    return -1;

                if (y.IsSearchNumberNull)
                    return 1;

                return x.SearchNumber.CompareTo(y.SearchNumber);
            }
        }

        public class EntryIDComparer : Comparer<PhoneBookEntry>
        {
            public override int Compare(PhoneBookEntry x, PhoneBookEntry y)
            {
                if (x.IsEntryIDNull && y.IsEntryIDNull)
                    return 0;

                if (x.IsEntryIDNull)
                    return -1;

                if (y.IsEntryIDNull)
                    return 1;

                return x.EntryID.CompareTo(y.EntryID);
            }
        }

        public class HideComparer : Comparer<PhoneBookEntry>
        {
            public override int Compare(PhoneBookEntry x, PhoneBookEntry y)
            {
                if (x.IsHideNull && y.IsHideNull)
                    return 0;

                if (x.IsHideNull)
                    return -1;

                if (y.IsHideNull)
                    return 1;

                return x.Hide.CompareTo(y.Hide);
            }
        }

        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            // The check skips raising the event when nobody has subscribed.
            if (this.onListChanged != null)
            {
                this.onListChanged(this, ev);
            }
        }

        private void ApplySort()
        {
            if (this.m_SortPropertyDescriptor == null)
            {
                this.FillFromPrimaryCollection();
                return;
            }
            // The walk depends on UserID being the first and Hide the last enum member. Adding a
            // member after Hide would leave it unreachable by name.
            for (SortableAttributes i = SortableAttributes.UserID; i <= SortableAttributes.Hide; i++)
            {
                // The match is exact and case-sensitive. A descriptor named "Number" sorts by
                // NumberComparer. A name that matches no member leaves the order unchanged.
                if (this.m_SortPropertyDescriptor.Name.Equals(i.ToString()))
                {
                    this.Sort(i);
                    // Descending order is produced by reversing the ascending result, so null
                    // values end up last. For example, null, 2, 5 becomes 5, 2, null.
                    if (this.m_SortDirection == ListSortDirection.Descending)
                        this.Reverse();
                    break;
                }
            }
        }

        #region IBindingList Members

        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// The new entry is appended to this list only, not to m_OrigCollection, so a later refill
        /// drops it.
        /// </summary>
        public object AddNew()
        {
            PhoneBookEntry tmp = new PhoneBookEntry();
            this.Add(tmp);
            return tmp;
        }

        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            // Both fields are stored before the private ApplySort runs, because that method reads
            // them.
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;
            this.ApplySort();
            // The Reset event is raised even when the descriptor name matched nothing and the
            // order did not change.
            this.OnListChanged(this.m_ResetEvent);
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveSort()
        {
            // Clearing the descriptor sends the private ApplySort down its refill path, which
            // restores source order and discards local additions.
            this.m_SortPropertyDescriptor = null;
            this.ApplySort();
            this.OnListChanged(this.m_ResetEvent);
        }

        #endregion
    }
}
