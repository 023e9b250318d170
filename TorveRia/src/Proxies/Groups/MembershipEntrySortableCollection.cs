using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;

namespace TorveRia.Proxies.Groups
{
    /// <summary>
    /// Contains a collection of MembershipEntry objects that can be sorted for binding purposes.
    /// </summary>
    public class MembershipEntrySortableCollection : List<MembershipEntry>, IBindingList
    {
        /// <summary>A collection of possible sorting options for a collection of MembershipEntry objects.</summary>
        public enum SortableAttributes
        {
            /// <summary>
            /// Each member name must match the bound PropertyDescriptor name exactly, because
            /// ApplySort matches on ToString().
            /// </summary>
            UserID = 0,
            GroupID = 1,
            Position = 2
        }

        /// <summary>
        /// ctor 
        /// </summary>
        public MembershipEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        /// <summary>
        /// ctor 
        /// </summary>
        /// <param name="EntryCollection">Source collection the sortable collection gets filled from.</param>
        internal MembershipEntrySortableCollection(MembershipEntryCollection EntryCollection)
        {
            // The source is kept so that RemoveSort can refill the list and restore the source
            // order.
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }
        /// <summary>The one and only source collection for MembershipEntry objects in which the new sortable collection gets filled with.</summary>
        protected MembershipEntryCollection m_OrigCollection;

        #region IBindingList Members
        /// <summary>Flag for editing available.</summary>
        public bool AllowEdit
        {
            get { return true; }
        }

        /// <summary>Flag for new object additions.</summary>
        public bool AllowNew
        {
            get { return true; }
        }

        /// <summary>Flag for object removals.</summary>
        public bool AllowRemove
        {
            get { return true; }
        }

        private PropertyDescriptor m_SortPropertyDescriptor;

        /// <summary>Flag indicating if the collection is sorted.</summary>
        public bool IsSorted
        {
            get { return true; }
        }

        private ListSortDirection m_SortDirection;

        /// <summary>Current sorting direction.</summary>
        public ListSortDirection SortDirection
        {
            get { return m_SortDirection; }
        }

        /// <summary>Current property description over which the collection is sorted at the moment.</summary>
        public PropertyDescriptor SortProperty
        {
            get { return m_SortPropertyDescriptor; }
        }

        /// <summary>
        /// Change notification is not supported.
        /// </summary>
        public bool SupportsChangeNotification
        {
            get { return false; }
        }

        /// <summary>Searching is not supported.</summary>
        public bool SupportsSearching
        {
            get { return false; }
        }

        /// <summary>Sorting is always possible.</summary>
        public bool SupportsSorting
        {
            get { return true; }
        }

        /// <summary>
        /// Fills the sortable collection from the source collection.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            // Clear comes first, so a refill never duplicates entries, and with no source the list
            // is empty.
            Clear();
            if (m_OrigCollection == null)
                return;
            // The same MembershipEntry references are added, so edits made through this view
            // change the source entries.
            for (int i = 0; i < m_OrigCollection.Count; i++)
                this.Add(m_OrigCollection[i]);
        }

        /// <summary>
        /// Sorts the collection.
        /// </summary>
        /// <param name="sorting">Option for the sort.</param>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<MembershipEntry> SortComparer = null;

            // Each SortableAttributes value selects the comparer for the matching property.
            if (sorting == SortableAttributes.UserID)
            {
                SortComparer = new UserIDComparer();
            }
            else if (sorting == SortableAttributes.GroupID)
            {
                SortComparer = new GroupIDComparer();
            }
            else if (sorting == SortableAttributes.Position)
            {
                SortComparer = new PositionComparer();
            }
            // Every comparer places entries with a null property before entries that have a value.
            base.Sort(SortComparer);
        }

        /// <summary>
        /// A new MembershipEntry object with default values is added to the sortable collection.
        /// </summary>
        public object AddNew()
        {
            // The new entry is detached (no enum, empty row id) and is not added to the source
            // collection.
            MembershipEntry entry = new MembershipEntry();
            this.Add(entry);
            return entry;
        }

        /// <summary>
        /// Event arguments for the ListChanged event with the Reset option.
        /// </summary>
        ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (null != onListChanged)
                onListChanged(this, ev);
        }
        ListChangedEventHandler onListChanged;
        /// <summary>
        /// This is an explicit interface event, so bound controls subscribe through IBindingList.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        /// <summary>
        /// The collection gets filled from the source collection and then sorted according to the current sort property.
        /// </summary>
        private void ApplySort()
        {
            // With no sort property, the list is refilled from the source, which restores its
            // order and drops entries added only here.
            if (m_SortPropertyDescriptor == null)
            {
                this.FillFromPrimaryCollection();
                return;
            }

            // The loop stops at Position, so a new enum member needs a new upper bound to be
            // matched.
            for (SortableAttributes sorting = SortableAttributes.UserID; sorting <= SortableAttributes.Position; sorting++)
            {
                if (m_SortPropertyDescriptor.Name.Equals(sorting.ToString()))
                {
                    // Sorting is always ascending; descending order is made by reversing, so null
                    // entries end up last.
                    this.Sort(sorting);
                    if (m_SortDirection == ListSortDirection.Descending)
                        this.Reverse();
                    break;
                }
            }
        }

        /// <summary>Sorts the collection and triggers any linked controls for the update.</summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            // Both values are stored first, because the private ApplySort reads the fields.
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            this.ApplySort();
            // Reset makes bound controls re-read the whole list.
            this.OnListChanged(m_ResetEvent);
        }

        /// <summary>Not supported.</summary>
        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        /// <summary>Not supported.</summary>
        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        /// <summary>Not supported.</summary>
        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        /// <summary>Removes sorting and triggers any linked controls for the update.</summary>
        public void RemoveSort()
        {
            // The sort property is cleared first, so ApplySort takes the refill path.
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }

        #endregion

        /// <summary>
        /// Nested class for sorting MembershipEntry objects by their UserID attribute.
        /// </summary>
        public class UserIDComparer : Comparer<MembershipEntry>
        {
            /// <summary>
            /// Sort by UserID.
            /// </summary>
            public override int Compare(MembershipEntry x, MembershipEntry y)
            {
                // Two null UserIDs compare equal, and a null sorts first, e.g. (7, null, 3) sorts
                // to (null, 3, 7).
                if (x.IsUserIDNull && y.IsUserIDNull)
                    return 0;
                if (x.IsUserIDNull)
                    return -1;
                if (y.IsUserIDNull)
                    return 1;
                return x.UserID.CompareTo(y.UserID);
            }
        }

        /// <summary>
        /// Nested class for sorting MembershipEntry objects by their GroupID attribute.
        /// </summary>
        public class GroupIDComparer : Comparer<MembershipEntry>
        {
            /// <summary>
            /// Sort by GroupID.
            /// </summary>
            public override int Compare(MembershipEntry x, MembershipEntry y)
            {
                if (x.IsGroupIDNull && y.IsGroupIDNull)
                    return 0;
                if (x.IsGroupIDNull)
                    return -1;
                if (y.IsGroupIDNull)
                    return 1;
                return x.GroupID.CompareTo(y.GroupID);
            }
        }

        /// <summary>
        /// Nested class for sorting MembershipEntry objects by their Position attribute.
        /// </summary>
        public class PositionComparer : Comparer<MembershipEntry>
        {
            /// <summary>
            /// Sort by Position.
            /// </summary>
            public override int Compare(MembershipEntry x, MembershipEntry y)
            {
                // A null Position sorts before every set Position.
                if (x.IsPositionNull && y.IsPositionNull)
                    return 0;
                if (x.IsPositionNull)
                    return -1;
                if (y.IsPositionNull)
                    return 1;
                return x.Position.CompareTo(y.Position);
            }
        }
    }
}
