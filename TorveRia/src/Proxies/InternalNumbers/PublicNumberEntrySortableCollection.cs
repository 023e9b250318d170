/*
 * Presents a list of PublicNumberEntry objects to data-binding consumers through IBindingList and
 * lets them sort it by a fixed set of entry properties. The list is filled by copying the entries
 * of a PublicNumberEntryCollection in index order. ApplySort matches the requested
 * PropertyDescriptor to a SortableAttributes member by name, sorts with the matching null-aware
 * comparer and reverses the result for descending order. RemoveSort clears the sort and refills
 * the list from the source collection, which restores source order. Both calls then raise one
 * Reset ListChanged notification to subscribers.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

namespace TorveRia.Proxies.InternalNumbers
{
    public class PublicNumberEntrySortableCollection :
        System.Collections.Generic.List<PublicNumberEntry>,
        System.ComponentModel.IBindingList,
        System.Collections.IList,
        System.Collections.ICollection,
        System.Collections.IEnumerable
    {
        /// <summary>
        /// Source whose order RemoveSort restores; it is null when the parameterless constructor is
        /// used, and a refill then leaves this list empty.
        /// </summary>
        protected PublicNumberEntryCollection m_OrigCollection;
        /// <summary>
        /// Null means no sort is active; ApplySort treats null as a request to reload the source
        /// order.
        /// </summary>
        PropertyDescriptor m_SortPropertyDescriptor = null;
        ListSortDirection m_SortDirection = ListSortDirection.Ascending;

        /// <summary>
        /// Backing delegate for the explicitly implemented ListChanged event; only OnListChanged
        /// invokes it.
        /// </summary>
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
        /// A single Reset args instance, created once and reused for every notification, tells
        /// bound controls to re-read the whole list rather than one index.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        public PublicNumberEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        internal PublicNumberEntrySortableCollection(PublicNumberEntryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            // Right after construction the list holds the same entries as the source, in source
            // order, before any sort.
            FillFromPrimaryCollection();
        }

        /// <summary>
        /// Discards the current contents, including entries added through AddNew that the source
        /// does not hold, then appends the source's entries in its index order.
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
        /// Member names must equal the PropertyDescriptor.Name a binding consumer passes to
        /// ApplySort; a property with no matching member cannot be sorted.
        /// </summary>
        public enum SortableAttributes
        {
            PublicNumberID,
            InternalNumberID,
            Number,

            Hide,
            IsTeamsNumber,
        }

        #region sortable Comparers

        public class PublicNumberIDComparer : System.Collections.Generic.Comparer<PublicNumberEntry>
        {
            /// <summary>
            /// All five comparers share this null-aware order: an entry whose field is flagged null
            /// sorts before any entry with a value, two null-flagged entries compare equal, and
            /// otherwise the values' own CompareTo decides. Example: IDs 5, null, 2 sort ascending
            /// to null, 2, 5.
            /// </summary>
            public override int Compare(PublicNumberEntry x, PublicNumberEntry y)
            {
                if (x.IsPublicNumberIDNull && y.IsPublicNumberIDNull)
                {
                    return 0;
                }
                else if (x.IsPublicNumberIDNull)
                {
                    return -1;
                }
                else if (y.IsPublicNumberIDNull)
                {
                    return +1;
                }
                else
                {
                    return x.PublicNumberID.CompareTo(y.PublicNumberID);
                }
            }
        }

        public class InternalNumberIDComparer : System.Collections.Generic.Comparer<PublicNumberEntry>
        {
            public override int Compare(PublicNumberEntry x, PublicNumberEntry y)
            {
                if (x.IsInternalNumberIDNull && y.IsInternalNumberIDNull)
                {
                    return 0;
                }
                else if (x.IsInternalNumberIDNull)
                {
                    return -1;
                }
                else if (y.IsInternalNumberIDNull)
                {
                    return +1;
                }
                else
                {
                    return x.InternalNumberID.CompareTo(y.InternalNumberID);
                }
            }
        }

        public class NumberComparer : System.Collections.Generic.Comparer<PublicNumberEntry>
        {
            public override int Compare(PublicNumberEntry x, PublicNumberEntry y)
            {
                if (x.IsNumberNull && y.IsNumberNull)
                {
                    return 0;
                }
                else if (x.IsNumberNull)
                {
                    return -1;
                }
                else if (y.IsNumberNull)
                {
                    return +1;
                }
                else
                {
                    return x.Number.CompareTo(y.Number);
                }
            }
        }

        public class HideComparer : System.Collections.Generic.Comparer<PublicNumberEntry>
        {
            public override int Compare(PublicNumberEntry x, PublicNumberEntry y)
            {
                if (x.IsHideNull && y.IsHideNull)
                {
                    return 0;
                }
                else if (x.IsHideNull)
                {
                    return -1;
                }
                else if (y.IsHideNull)
                {
                    return +1;
                }
                else
                {
                    return x.Hide.CompareTo(y.Hide);
                }
            }
        }

        public class IsTeamsNumberComparer : System.Collections.Generic.Comparer<PublicNumberEntry>
        {
            public override int Compare(PublicNumberEntry x, PublicNumberEntry y)
            {
                if (x.IsIsTeamsNumberNull && y.IsIsTeamsNumberNull)
                {
                    return 0;
                }
                else if (x.IsIsTeamsNumberNull)
                {
                    return -1;
                }
                else if (y.IsIsTeamsNumberNull)
                {
                    return +1;
                }
                else
                {
                    return x.IsTeamsNumber.CompareTo(y.IsTeamsNumber);
                }
            }
        }
        #endregion

        #region sorting methods

        /// <summary>
        /// Picks the comparer for the attribute and sorts in place with List.Sort, which is not
        /// stable, so entries that compare equal may change their relative order. An enum value
        /// outside the switch leaves the comparer null, and List.Sort then falls back to the
        /// default comparer.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<PublicNumberEntry> comparer = null;

            switch (sorting)
            {
                case SortableAttributes.PublicNumberID:
                    {
                        comparer = new PublicNumberIDComparer();
                        break;
                    }
                case SortableAttributes.InternalNumberID:
                    {
                        comparer = new InternalNumberIDComparer();
                        break;
                    }
                case SortableAttributes.Number:
                    {
                        comparer = new NumberComparer();
                        break;
                    }
                case SortableAttributes.Hide:
                    {
                        comparer = new HideComparer();
                        break;
                    }
                case SortableAttributes.IsTeamsNumber:
                    {
                        comparer = new IsTeamsNumberComparer();
                        break;
                    }
            }
            Sort(comparer);
        }
        #endregion

        /// <summary>
        /// Raises the event only when at least one handler is subscribed, so a null delegate is
        /// never called.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }

        /// <summary>
        /// Descending order comes from sorting ascending and then reversing the whole list, which
        /// puts null-flagged entries last: ascending null, 2, 5 becomes 5, 2, null. If the
        /// descriptor's name matches no SortableAttributes member, the list keeps its current
        /// order.
        /// </summary>
        private void ApplySort()
        {
            if (m_SortPropertyDescriptor == null)
            {
                // With no active sort the list is reloaded from the source, which resets its order
                // and drops entries the source does not hold.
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
        /// The new entry is appended to this list only and not to the source collection, so a later
        /// RemoveSort or refill removes it again.
        /// </summary>
        public object AddNew()
        {
            PublicNumberEntry AddNewEntry = new PublicNumberEntry();
            this.Add(AddNewEntry);
            return AddNewEntry;
        }

        /// <summary>
        /// Property and direction are stored first because the private ApplySort reads them from
        /// the fields. The Reset notice is sent even when no member matched and nothing moved.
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
        /// Reloads the source order and then notifies subscribers, even if no sort was active.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            this.ApplySort();
            OnListChanged(m_ResetEvent);
        }
    }
}
