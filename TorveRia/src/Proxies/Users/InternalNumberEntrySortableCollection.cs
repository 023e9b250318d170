/*
 * Presents a copy of an InternalNumberEntryCollection as a generic list that data-binding code can
 * sort through IBindingList. The internal constructor stores the source collection and copies its
 * entry references. ApplySort maps the requested property's name to a SortableAttributes value,
 * sorts with the matching comparer and reverses the result for descending order, while RemoveSort
 * refills the list from the source in its original order. Both raise a single Reset notification
 * to subscribers. Entries are shared with the source, so edits to an entry show in both lists, but
 * adds and removals here do not reach the source.
 */
namespace TorveRia.Proxies.Users
{
    using TorroTia.Tracing;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;

    public class InternalNumberEntrySortableCollection : List<InternalNumberEntry>, IBindingList
    {
        /// <summary>
        /// Null when built with the public constructor; FillFromPrimaryCollection and RemoveSort
        /// then leave the list empty.
        /// </summary>
        protected InternalNumberEntryCollection m_OrigCollection;

        public InternalNumberEntrySortableCollection ()
        {
            m_OrigCollection = null;
        }
        internal InternalNumberEntrySortableCollection (InternalNumberEntryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            // Takes a snapshot: later changes to the source collection appear only after
            // FillFromPrimaryCollection runs again.
            FillFromPrimaryCollection();
        }
        #region IBindingList members

        /// <summary>
        /// Notification if the List changes.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add
            {
                // Subscribers are reached only through OnListChanged, which ApplySort and
                // RemoveSort call.
                onListChanged += value;
            }
            remove
            {
                onListChanged -= value;
            }
        }
        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// One reset event instance is reused for every notification; index -1 marks a change to
        /// the whole list.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        /// <returns>
        /// true if the items in the list can be edited; otherwise, false.
        /// </returns>
        public bool AllowEdit
        {
            get
            {
                return true;
            }
        }

        /// <returns>
        /// true if new items can be added to the list using
        /// the <see cref="M:System.ComponentModel.IBindingList.AddNew"></see> method; otherwise, false.
        /// </returns>
        public bool AllowNew
        {
            get
            {
                return true;
            }
        }

        /// <returns>
        /// true if items can be removed from the list using the
        /// <see cref="M:System.Collections.IList.Remove"></see> or
        /// <see cref="M:System.Collections.IList.RemoveAt"></see> methods; otherwise, false.
        /// </returns>
        public bool AllowRemove
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether the items in the list are
        /// sorted.
        /// </summary>
        public bool IsSorted
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the direction the items in the list are sorted.
        /// </summary>
        /// <returns>
        /// One of the <see cref="T:System.ComponentModel.ListSortDirection"></see> values.
        /// </returns>
        public ListSortDirection SortDirection
        {
            get
            {
                return m_SortDirection;
            }
        }
        /// <summary>
        /// Stays ascending until ApplySort supplies a direction.
        /// </summary>
        private ListSortDirection m_SortDirection = ListSortDirection.Ascending;

        /// <summary>
        /// Gets the <see cref="T:System.ComponentModel.PropertyDescriptor"></see>
        /// that is being used for sorting.
        /// </summary>
        /// <returns>
        /// Returns the data type being sorted. If the list is not sorted,
        /// this value is a null reference.
        /// </returns>
        public PropertyDescriptor SortProperty
        {
            get
            {
                return m_SortPropertyDescriptor;
            }
        }
        /// <summary>
        /// Null means unsorted; RemoveSort sets it back to null.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor = null;

        /// <returns>
        /// true if a
        /// <see cref="E:System.ComponentModel.IBindingList.ListChanged"></see>
        /// event is raised when the list changes or when an item changes;
        /// otherwise, false.
        /// </returns>
        public bool SupportsChangeNotification
        {
            get
            {
                // Item edits, adds and removals raise no event; only ApplySort and RemoveSort
                // notify.
                return false;
            }
        }

        /// <returns>
        /// true if the <see cref="M:System.ComponentModel.IBindingList.Find"></see>
        /// method is supported; otherwise, false.
        /// </returns>
        public bool SupportsSearching
        {
            get
            {
                return false;
            }
        }
        #endregion IBindingList members

        /// <returns>
        /// true if the list supports sorting; otherwise, false.
        /// </returns>
        public bool SupportsSorting
        {
            get
            {
                return true;
            }
        }
        #region Own Public Methods

        public virtual void FillFromPrimaryCollection ()
        {
            // Clears first, so calling this again discards AddNew entries and any sort order and
            // restores the source order.
            Clear();
            if (m_OrigCollection == null)
            {
                return;
            }
            for (int i = 0; i < m_OrigCollection.Count; i++)
            {
                // Copies references through the source indexer, which locks on the source's enum
                // for each read.
                Add (m_OrigCollection[i]);
            }
        }

        /// <summary>
        /// Member names must match InternalNumberEntry property names exactly, because ApplySort
        /// compares them with the PropertyDescriptor's Name.
        /// </summary>
        public enum SortableAttributes
        {
            InternalNumberID,               //0
            Number,                         //1
            Hide,                           //2
            UserID,                         //3
            IsFaxNumber,                    //4
        }

        public class InternalNumberIDComparer : Comparer<InternalNumberEntry>
        {
            public override int Compare(InternalNumberEntry x, InternalNumberEntry y)
            {
                // Null-flagged IDs sort before any value, for example null, 3, 7 in ascending
                // order, and two nulls compare equal; the four comparers below follow the same
                // rule.
                if (x.IsInternalNumberIDNull && y.IsInternalNumberIDNull)
                {
                    return 0;
                }
                if (x.IsInternalNumberIDNull)
                {
                    return -1;
                }
                if (y.IsInternalNumberIDNull)
                {
                    return 1;
                }
                return x.InternalNumberID.CompareTo(y.InternalNumberID);
            }
        }

        public class NumberComparer : Comparer<InternalNumberEntry>
        {
            public override int Compare(InternalNumberEntry x, InternalNumberEntry y)
            {
                if (x.IsNumberNull && y.IsNumberNull)
                {
                    return 0;
                }
                if (x.IsNumberNull)
                {
                    return -1;
                }
                if (y.IsNumberNull)
                {
                    return 1;
                }
                // string.CompareTo compares by the current culture, so numbers stored as text sort
                // as text, for example "10" before "9".
                return x.Number.CompareTo(y.Number);
            }
        }

        public class HideComparer : Comparer<InternalNumberEntry>
        {
            public override int Compare(InternalNumberEntry x, InternalNumberEntry y)
            {
                if (x.IsHideNull && y.IsHideNull)
                {
                    return 0;
                }
                if (x.IsHideNull)
                {
                    return -1;
                }
                if (y.IsHideNull)
                {
                    return 1;
                }
                // bool.CompareTo puts false before true.
                return x.Hide.CompareTo(y.Hide);
            }
        }

        public class UserIDComparer : Comparer<InternalNumberEntry>
        {
            public override int Compare(InternalNumberEntry x, InternalNumberEntry y)
            {
                if (x.IsUserIDNull && y.IsUserIDNull)
                {
                    return 0;
                }
                if (x.IsUserIDNull)
                {
                    return -1;
                }
                if (y.IsUserIDNull)
                {
                    return 1;
                }
                return x.UserID.CompareTo(y.UserID);
            }
        }

        public class IsFaxNumberComparer : Comparer<InternalNumberEntry>
        {
            public override int Compare(InternalNumberEntry x, InternalNumberEntry y)
            {
                if (x.IsIsFaxNumberNull && y.IsIsFaxNumberNull)
                {
                    return 0;
                }
                if (x.IsIsFaxNumberNull)
                {
                    return -1;
                }
                if (y.IsIsFaxNumberNull)
                {
                    return 1;
                }
                return x.IsFaxNumber.CompareTo(y.IsFaxNumber);
            }
        }

        public virtual void Sort (SortableAttributes sorting)
        {
            // A value outside the enum leaves comparer null, and List.Sort then falls back to the
            // default comparer for InternalNumberEntry.
            IComparer<InternalNumberEntry> comparer = null;
            if (sorting == SortableAttributes.InternalNumberID)
            {
                comparer = new InternalNumberIDComparer();
            }
            if (sorting == SortableAttributes.Number)
            {
                comparer = new NumberComparer();
            }
            if (sorting == SortableAttributes.Hide)
            {
                comparer = new HideComparer();
            }
            if (sorting == SortableAttributes.UserID)
            {
                comparer = new UserIDComparer();
            }
            if (sorting == SortableAttributes.IsFaxNumber)
            {
                comparer = new IsFaxNumberComparer();
            }
            // List.Sort is not stable, so entries with equal keys may change their relative order.
            Sort(comparer);
        }
        #endregion Own Public Methods

        #region Own Non-Public Methods

        protected virtual void OnListChanged ( ListChangedEventArgs ev)
        {
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }

        private void ApplySort ()
        {
            // No sort property means the source order is restored by refilling, not by sorting
            // again.
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }

            // Matching is by name against each enum member; a name with no match leaves the list
            // unchanged, though the caller still raises the reset event.
            foreach (SortableAttributes sortAttr in System.Enum.GetValues(typeof(SortableAttributes)))
            {
                if (m_SortPropertyDescriptor.Name.Equals (sortAttr.ToString()))
                {
                    this.Sort(sortAttr);
                    if (this.m_SortDirection == ListSortDirection.Descending)
                    {
                        // Descending order is produced by reversing the ascending result, so null
                        // entries end up last, for example 7, 3, null.
                        this.Reverse();
                    }
                    return;
                }
            }
        }
        #endregion Own Non-Public Methods

        #region IBindingList implementation

        /// <summary>
        /// Not implemented.
        /// </summary>
        public void AddIndex (PropertyDescriptor property)
        {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Inherited from Interface IBindingList
        /// </summary>
        public object AddNew ()
        {
            // The new entry is detached with defaults applied and is added only to this list, not
            // to the source collection.
            InternalNumberEntry Entry = new InternalNumberEntry ();
            Add (Entry);
            return Entry;
        }

        /// <summary>
        /// Inherited from Interface IBindingList
        /// Only property Member Access of InternalNumbers is supported!
        /// </summary>
        public void ApplySort (PropertyDescriptor property, ListSortDirection direction)
        {
            // The request is stored before sorting, so SortProperty and SortDirection report it
            // afterwards even if the name matches no attribute.
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }

        /// <summary>
        /// Inherited from Interface IBindingList
        /// </summary>
        public int Find (PropertyDescriptor property, object key)
        {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Inherited from Interface IBindingList
        /// </summary>
        public void RemoveIndex (PropertyDescriptor property)
        {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Inherited from Interface IBindingList
        /// </summary>
        public void RemoveSort ()
        {
            // Clearing the descriptor makes ApplySort refill from the source, which drops AddNew
            // entries and restores the original order.
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }
        #endregion IBindingList implementation
    }
}
