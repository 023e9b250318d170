/*
 * Exposes a list of ValidPortBundleEntry objects to data binding through IBindingList, sortable by
 * PortBundleID or Name. The list starts as a copy, in index order, of the entries of a
 * ValidPortBundlePrimaryCollection. A sort request is routed by the descriptor's name to one of
 * two null-aware comparers, and descending order is made by reversing an ascending sort. Removing
 * the sort reloads the copy from the primary collection. Each sort change ends with a single Reset
 * notification to bound consumers.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

namespace TorveRia.Proxies.InternalNumbers
{
    public class ValidPortBundleEntrySortableCollection :
        System.Collections.Generic.List<ValidPortBundleEntry>,
        System.ComponentModel.IBindingList,
        System.Collections.IList,
        System.Collections.ICollection,
        System.Collections.IEnumerable
    {
        /// <summary>
        /// Primary collection the list is copied from; it stays null with the parameterless
        /// constructor, so any refill then yields an empty list.
        /// </summary>
        protected ValidPortBundlePrimaryCollection m_OrigCollection;
        /// <summary>
        /// A null descriptor marks the unsorted state, in which the list mirrors the primary
        /// collection's order.
        /// </summary>
        PropertyDescriptor m_SortPropertyDescriptor = null;
        ListSortDirection m_SortDirection = ListSortDirection.Ascending;

        private ListChangedEventHandler onListChanged = null;

        event ListChangedEventHandler IBindingList.ListChanged
        {
            add
            {
                onListChanged += value;
            }
            remove
            {
                onListChanged -= value;
            }
        }

        /// <summary>
        /// One Reset args object, reused for every change notice, makes bound controls reload every
        /// row.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        public ValidPortBundleEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        internal ValidPortBundleEntrySortableCollection(ValidPortBundlePrimaryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        /// <summary>
        /// Clears the list first, so entries added through AddNew but not present in the primary
        /// collection are lost, then copies the primary entries by index.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            this.Clear();
            if (m_OrigCollection == null)
            {
                return;
            }
            for (int i = 0; i < m_OrigCollection.Count; i++)
            {
                this.Add(m_OrigCollection[i]);
            }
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

        public bool IsSorted
        {
            get { return true; }
        }

        public ListSortDirection SortDirection
        {
            get { return m_SortDirection; }
        }

        public PropertyDescriptor SortProperty
        {
            get { return m_SortPropertyDescriptor; }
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

        /// <summary>
        /// Members are matched to PropertyDescriptor.Name by exact, case-sensitive text, so only
        /// "PortBundleID" and "Name" trigger a sort.
        /// </summary>
        public enum SortableAttributes
        {
            PortBundleID,
            Name,
        }

        #region sortable Comparers

        public class PortBundleIDComparer : System.Collections.Generic.Comparer<ValidPortBundleEntry>
        {
            /// <summary>
            /// Entries without an ID come first and tie with each other; two present IDs compare
            /// numerically. IDs 9, null, 3 sort to null, 3, 9.
            /// </summary>
            public override int Compare(ValidPortBundleEntry x, ValidPortBundleEntry y)
            {
                if (x.IsPortBundleIDNull && y.IsPortBundleIDNull)
                {
                    return 0;
                }
                else if (x.IsPortBundleIDNull)
                {
                    return -1;
                }
                else if (y.IsPortBundleIDNull)
                {
                    return +1;
                }
                else
                {
                    return x.PortBundleID.CompareTo(y.PortBundleID);
                }
            }
        }

        public class NameComparer : System.Collections.Generic.Comparer<ValidPortBundleEntry>
        {
            public override int Compare(ValidPortBundleEntry x, ValidPortBundleEntry y)
            {
                if (x.IsNameNull && y.IsNameNull)
                {
                    return 0;
                }
                else if (x.IsNameNull)
                {
                    return -1;
                }
                else if (y.IsNameNull)
                {
                    return +1;
                }
                else
                {
                    // string.CompareTo uses the current culture, so the name order can differ
                    // between machines with different culture settings. Names "Beta", null,
                    // "Alpha" sort to null, Alpha, Beta.
                    return x.Name.CompareTo(y.Name);
                }
            }
        }
        #endregion

        #region sorting methods

        /// <summary>
        /// Sorts in place with the chosen comparer. List.Sort is unstable, so equal names or IDs
        /// may swap places. An unknown enum value passes a null comparer, and List.Sort then uses
        /// the default comparer.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<ValidPortBundleEntry> comparer = null;

            switch (sorting)
            {
                case SortableAttributes.PortBundleID:
                    {
                        comparer = new PortBundleIDComparer();
                        break;
                    }
                case SortableAttributes.Name:
                    {
                        comparer = new NameComparer();
                        break;
                    }
            }
            Sort(comparer);
        }
        #endregion

        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }

        /// <summary>
        /// Ascending sort followed by an in-place reverse gives descending order, which moves
        /// null-flagged entries to the end. A descriptor name that matches no member leaves the
        /// order unchanged.
        /// </summary>
        private void ApplySort()
        {
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
            }
            else
            {
                foreach (SortableAttributes sortType in Enum.GetValues(typeof(SortableAttributes)))
                {
                    if (m_SortPropertyDescriptor.Name.Equals(sortType.ToString()))
                    {
                        Sort(sortType);
                        if (m_SortDirection == ListSortDirection.Descending)
                        {
                            this.Reverse();
                        }
                        break;
                    }
                }
            }
        }

        public void AddIndex(PropertyDescriptor property)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Appends a default-constructed entry, with ID and name flagged null, to this list only;
        /// the primary collection does not receive it.
        /// </summary>
        public object AddNew()
        {
            ValidPortBundleEntry AddNewEntry = new ValidPortBundleEntry();
            this.Add(AddNewEntry);
            return AddNewEntry;
        }

        /// <summary>
        /// The fields are set before the private ApplySort runs because it reads them. Subscribers
        /// get the Reset notice whether or not the order changed.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            this.ApplySort();
            OnListChanged(m_ResetEvent);
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new System.NotSupportedException();
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Clearing the descriptor makes ApplySort reload the primary order before the notice is
        /// sent.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            this.ApplySort();
            OnListChanged(m_ResetEvent);
        }
    }
}
