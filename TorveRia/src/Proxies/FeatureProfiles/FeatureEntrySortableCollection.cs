/*
 * Presents the entries of a FeatureEntryCollection as a List<FeatureEntry> that data-binding
 * clients can sort through IBindingList. The internal constructor and FillFromPrimaryCollection
 * copy the primary collection's entries in index order. ApplySort stores a property descriptor and
 * direction, matches the descriptor's name to a SortableAttributes value, sorts with that
 * attribute's null-aware comparer and reverses the list for descending order. RemoveSort drops the
 * descriptor and refills from the primary collection, which restores its order; both then raise
 * one shared Reset notification.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
namespace TorveRia.Proxies.FeatureProfiles
{
    public class FeatureEntrySortableCollection : List<FeatureEntry>, IBindingList, IList, ICollection, IEnumerable
    {
        /// <summary>
        /// Member names must equal the bound property names, because ApplySort compares
        /// PropertyDescriptor.Name with ToString() of each value; they must also stay consecutive
        /// from EntryID to FeatureID, since its loop steps through that range.
        /// </summary>
        public enum SortableAttributes
        {
            EntryID,
            FeatureProfileID,
            FeatureID
        }
        #region Constructors
        /// <summary>
        /// With no primary collection, FillFromPrimaryCollection only clears, so RemoveSort leaves
        /// this list empty.
        /// </summary>
        public FeatureEntrySortableCollection() { m_OrigCollection = null; }
        internal FeatureEntrySortableCollection(FeatureEntryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }
        #endregion
        #region Properties
        public bool AllowEdit { get { return true; } }
        public bool AllowNew { get { return true; } }
        public bool AllowRemove { get { return true; } }
        public bool IsSorted { get { return true; } }
        public ListSortDirection SortDirection { get { return m_SortDirection; } }
        public PropertyDescriptor SortProperty { get { return m_SortPropertyDescriptor; } }
        public bool SupportsChangeNotification { get { return false; } }
        public bool SupportsSearching { get { return false; } }
        public bool SupportsSorting { get { return true; } }
        #endregion
        #region public methodes
        /// <summary>
        /// Rebuilds the list from scratch: it clears first, then appends the primary collection's
        /// entries by index. Entries added only to this list, for example by AddNew, are gone
        /// afterwards, and the primary order replaces any sort.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            Clear();
            if (m_OrigCollection == null) { return; }
            for (int i = 0; i < m_OrigCollection.Count; i++)
            {
                Add(m_OrigCollection[i]);
            }
        }
        /// <summary>
        /// Always sorts ascending, and each comparer puts entries whose attribute is null first;
        /// descending order comes from ApplySort reversing the list afterwards.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<FeatureEntry> sortComparer = null;
            switch (sorting)
            {
                case SortableAttributes.EntryID: sortComparer = new EntryIDComparer(); break;
                case SortableAttributes.FeatureProfileID: sortComparer = new FeatureProfileIDComparer(); break;
                case SortableAttributes.FeatureID: sortComparer = new FeatureIDComparer(); break;
            }
            Sort(sortComparer);
        }
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }
        #endregion
        protected FeatureEntryCollection m_OrigCollection = null;
        private PropertyDescriptor m_SortPropertyDescriptor;
        private ListSortDirection m_SortDirection;
        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// One Reset instance with index -1 is reused for every notification and tells bound
        /// controls to re-read the whole list.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        /// <summary>
        /// Explicit implementation: handlers can be added only through an IBindingList reference,
        /// and they are combined into onListChanged, which OnListChanged invokes.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged { add { onListChanged = (ListChangedEventHandler)Delegate.Combine(onListChanged, value); } remove { onListChanged = (ListChangedEventHandler)Delegate.Remove(onListChanged, value); } }
        #region private methodes
        /// <summary>
        /// Example: a descriptor named "FeatureID" with Descending sorts by FeatureIDComparer, so
        /// IDs [null, 7, 3] become [null, 3, 7], then reverses them to [7, 3, null], leaving nulls
        /// last. A name that matches no attribute leaves the order unchanged.
        /// </summary>
        private void ApplySort()
        {
            // No sort property is the RemoveSort case, which restores the primary collection's
            // order.
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }
            // Look for the sort property
            for (SortableAttributes attribute = SortableAttributes.EntryID; attribute <= SortableAttributes.FeatureID; attribute++)
            {
                if (m_SortPropertyDescriptor.Name.Equals(attribute.ToString()))
                {
                    Sort(attribute);
                    if (m_SortDirection == ListSortDirection.Descending)
                    {
                        Reverse();
                        break;
                    }
                    break;
                }
            }
        }

        #endregion
        #region IBindingList

        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// The new entry is appended to this list only, not to the primary collection.
        /// </summary>
        public object AddNew()
        {
            FeatureEntry entry = new FeatureEntry();
            this.Add(entry);
            return entry;
        }

        /// <summary>
        /// The descriptor and direction are stored first because the private ApplySort reads them.
        /// The Reset event is raised even when no attribute matched the name.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;

            ApplySort();
            OnListChanged(m_ResetEvent);
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Only the descriptor is cleared, so SortDirection keeps its last value.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;

            ApplySort();
            OnListChanged(m_ResetEvent);
        }
        #endregion

        /// <summary>
        /// All three comparers order the same way: two nulls are equal, a null sorts before any
        /// value, and otherwise the values' own CompareTo decides.
        /// </summary>
        public class EntryIDComparer : Comparer<FeatureEntry>
        {
            public override int Compare(FeatureEntry x, FeatureEntry y)
            {
                if (x.IsEntryIDNull && y.IsEntryIDNull) { return 0; }
                if (x.IsEntryIDNull) { return -1; }
                if (y.IsEntryIDNull) { return 1; }
                return x.EntryID.CompareTo(y.EntryID);
            }
        }

        public class FeatureProfileIDComparer : Comparer<FeatureEntry>
        {
            public override int Compare(FeatureEntry x, FeatureEntry y)
            {
                if (x.IsFeatureProfileIDNull && y.IsFeatureProfileIDNull) { return 0; }
                if (x.IsFeatureProfileIDNull) { return -1; }
                if (y.IsFeatureProfileIDNull) { return 1; }
                return x.FeatureProfileID.CompareTo(y.FeatureProfileID);
            }
        }

        public class FeatureIDComparer : Comparer<FeatureEntry>
        {
            public override int Compare(FeatureEntry x, FeatureEntry y)
            {
                if (x.IsFeatureIDNull && y.IsFeatureIDNull) { return 0; }
                if (x.IsFeatureIDNull) { return -1; }
                if (y.IsFeatureIDNull) { return 1; }
                return x.FeatureID.CompareTo(y.FeatureID);
            }
        }
    }
}
