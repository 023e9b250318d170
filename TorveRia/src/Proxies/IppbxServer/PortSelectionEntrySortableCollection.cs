/*
 * Presents the entries of a PortSelectionPrimaryCollection as a List that data-bound controls can
 * sort through IBindingList. The internal constructor copies the primary collection's entries in
 * their order. ApplySort(property, direction) records the column and direction, maps the property
 * name to a SortableAttributes value, sorts with the matching comparer, reverses for descending
 * order and then raises a Reset ListChanged event. RemoveSort drops the column and refills from
 * the primary collection, which brings back its order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.IppbxServer {
    public class PortSelectionEntrySortableCollection : List<PortSelectionEntry>, IBindingList {

        /// <summary>
        /// Source the list is filled from; null when built with the public constructor, in which
        /// case every refill leaves the list empty.
        /// </summary>
        protected PortSelectionPrimaryCollection m_OrigCollection;
        /// <summary>
        /// Column last passed to ApplySort; null means unsorted, and ApplySort() then restores the
        /// primary collection's order instead of sorting.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;
        private ListSortDirection m_SortDirection;
        /// <summary>Occurs when the list changes or an item in the list changes.</summary>
        event ListChangedEventHandler IBindingList.ListChanged { add { onListChanged += value; } remove { onListChanged -= value; } }
        /// <summary>
        /// Backing delegate for the explicitly implemented ListChanged event, so handlers can only
        /// subscribe through an IBindingList reference.
        /// </summary>
        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// One Reset event object with index -1, reused for every sort change; listeners should
        /// rebind the whole list rather than look at an index.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        public PortSelectionEntrySortableCollection() {
            m_OrigCollection = null;
        }

        /// <summary>
        /// Copies the primary collection's entries right away; later changes to the primary
        /// collection show here only after FillFromPrimaryCollection runs again.
        /// </summary>
        internal PortSelectionEntrySortableCollection(PortSelectionPrimaryCollection EntryCollection) {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        #region "edit functions"

        /// <summary>
        /// Member names must match the property names that binding passes in, since ApplySort()
        /// compares PropertyDescriptor.Name with each member's ToString(). Values must stay
        /// contiguous from Number to NetworkNumber because that loop steps through them with ++.
        /// </summary>
        public enum SortableAttributes {
            Number = 0,
            PortID = 1,
            NumberIsConfiguredOnTrunk = 2,
            NumberIsConfiguredOnTrunkAmbiguous = 3,
            MatchType = 4,
            Description = 5,
            SuppressNumber = 6,
            NetworkNumber = 7
        }

        /// <summary>
        /// Like every comparer here, ranks an entry whose field is null before any entry with a
        /// value and treats two nulls as equal, so ascending order puts nulls first: null, B, A
        /// sorts to null, A, B, and descending order, made by Reverse, puts nulls last.
        /// </summary>
        public class NumberComparer: Comparer<PortSelectionEntry> {
            public override int Compare(PortSelectionEntry x, PortSelectionEntry y) {
                if (x.IsNumberNull == true && y.IsNumberNull == true) {
                    return 0;
                }
                if (x.IsNumberNull == true) {
                    return -1;
                }
                if (y.IsNumberNull == true) {
                    return 1;
                }
                return x.Number.CompareTo(y.Number);
            }
        }

        public class PortIDComparer : Comparer<PortSelectionEntry> {
            public override int Compare(PortSelectionEntry x, PortSelectionEntry y) {
                if (x.IsPortIDNull == true && y.IsPortIDNull == true) {
                    return 0;
                }
                if (x.IsPortIDNull == true) {
                    return -1;
                }
                if (y.IsPortIDNull == true) {
                    return 1;
                }
                return x.PortID.CompareTo(y.PortID);
            }
        }

        public class NumberIsConfiguredOnTrunkComparer : Comparer<PortSelectionEntry> {
            public override int Compare(PortSelectionEntry x, PortSelectionEntry y) {
                if (x.IsNumberIsConfiguredOnTrunkNull == true && y.IsNumberIsConfiguredOnTrunkNull == true) {
                    return 0;
                }
                if (x.IsNumberIsConfiguredOnTrunkNull == true) {
                    return -1;
                }
                if (y.IsNumberIsConfiguredOnTrunkNull == true) {
                    return 1;
                }
                return x.NumberIsConfiguredOnTrunk.CompareTo(y.NumberIsConfiguredOnTrunk);
            }
        }

        public class NumberIsConfiguredOnTrunkAmbiguousComparer : Comparer<PortSelectionEntry> {
            public override int Compare(PortSelectionEntry x, PortSelectionEntry y) {
                if (x.IsNumberIsConfiguredOnTrunkAmbiguousNull == true && y.IsNumberIsConfiguredOnTrunkAmbiguousNull == true) {
                    return 0;
                }
                if (x.IsNumberIsConfiguredOnTrunkAmbiguousNull == true) {
                    return -1;
                }
                if (y.IsNumberIsConfiguredOnTrunkAmbiguousNull == true) {
                    return 1;
                }
                return x.NumberIsConfiguredOnTrunkAmbiguous.CompareTo(y.NumberIsConfiguredOnTrunkAmbiguous);
            }
        }

        public class MatchTypeComparer : Comparer<PortSelectionEntry> {
            public override int Compare(PortSelectionEntry x, PortSelectionEntry y) {
                if (x.IsMatchTypeNull == true && y.IsMatchTypeNull == true) {
                    return 0;
                }
                if (x.IsMatchTypeNull == true) {
                    return -1;
                }
                if (y.IsMatchTypeNull == true) {
                    return 1;
                }
                return x.MatchType.CompareTo(y.MatchType);
            }
        }

        public class DescriptionComparer : Comparer<PortSelectionEntry> {
            public override int Compare(PortSelectionEntry x, PortSelectionEntry y) {
                if (x.IsDescriptionNull == true && y.IsDescriptionNull == true) {
                    return 0;
                }
                if (x.IsDescriptionNull == true) {
                    return -1;
                }
                if (y.IsDescriptionNull == true) {
                    return 1;
                }
                return x.Description.CompareTo(y.Description);
            }
        }

        public class SuppressNumberComparer : Comparer<PortSelectionEntry> {
            public override int Compare(PortSelectionEntry x, PortSelectionEntry y) {
                if (x.IsSuppressNumberNull == true && y.IsSuppressNumberNull == true) {
                    return 0;
                }
                if (x.IsSuppressNumberNull == true) {
                    return -1;
                }
                if (y.IsSuppressNumberNull == true) {
                    return 1;
                }
                return x.SuppressNumber.CompareTo(y.SuppressNumber);
            }
        }

        public class NetworkNumberComparer : Comparer<PortSelectionEntry> {
            public override int Compare(PortSelectionEntry x, PortSelectionEntry y) {
                if (x.IsNetworkNumberNull == true && y.IsNetworkNumberNull == true) {
                    return 0;
                }
                if (x.IsNetworkNumberNull == true) {
                    return -1;
                }
                if (y.IsNetworkNumberNull == true) {
                    return 1;
                }
                return x.NetworkNumber.CompareTo(y.NetworkNumber);
            }
        }

        #endregion
        #region "property functions"

        public bool AllowEdit {
            get { return true; }
        }

        public bool AllowNew {
            get { return true; }
        }

        public bool AllowRemove {
            get { return true; }
        }

        /// <summary>
        /// Reports sorted even before any ApplySort call or after RemoveSort; SortProperty is null
        /// in those cases.
        /// </summary>
        public bool IsSorted {
            get { return true; }
        }

        public ListSortDirection SortDirection {
            get { return m_SortDirection; }
        }

        public PropertyDescriptor SortProperty {
            get { return m_SortPropertyDescriptor; }
        }

        /// <summary>
        /// ListChanged is still raised by ApplySort and RemoveSort; item edits and adds raise no
        /// event.
        /// </summary>
        public bool SupportsChangeNotification {
            get { return false; }
        }

        public bool SupportsSearching {
            get { return false; }
        }

        public bool SupportsSorting {
            get { return true; }
        }

        #endregion
        #region "private/internal member functions"

        /// <summary>
        /// Clears first, so repeated calls do not duplicate entries; the primary collection's order
        /// comes back, and anything added only to this list is dropped.
        /// </summary>
        public virtual void FillFromPrimaryCollection() {
            Clear();
            if (m_OrigCollection == null)
                return;
            for (int i = 0; i < m_OrigCollection.Count; i++) {
                this.Add(m_OrigCollection[i]);
            }
        }

        /// <summary>
        /// Chooses the comparer by a chain of checks; a value outside the enum leaves the comparer
        /// null, and List.Sort then uses the default comparer for PortSelectionEntry. The result is
        /// always ascending; callers make descending order by reversing afterwards.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting) {
            IComparer<PortSelectionEntry> comparer = null;
            if (sorting == SortableAttributes.Number) {
                comparer = new NumberComparer();
            }
            else if (sorting == SortableAttributes.PortID) {
                comparer = new PortIDComparer();
            }
            else if (sorting == SortableAttributes.NumberIsConfiguredOnTrunk) {
                comparer = new NumberIsConfiguredOnTrunkComparer();
            }
            else if (sorting == SortableAttributes.NumberIsConfiguredOnTrunkAmbiguous) {
                comparer = new NumberIsConfiguredOnTrunkAmbiguousComparer();
            }
            else if (sorting == SortableAttributes.MatchType) {
                comparer = new MatchTypeComparer();
            }
            else if (sorting == SortableAttributes.Description) {
                comparer = new DescriptionComparer();
            }
            else if (sorting == SortableAttributes.SuppressNumber) {
                comparer = new SuppressNumberComparer();
            }
            else if (sorting == SortableAttributes.NetworkNumber) {
                comparer = new NetworkNumberComparer();
            }
            Sort(comparer);
        }

        /// <summary>Raises the ListChanged event.</summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev) {
            if (onListChanged != null) {
                onListChanged(this, ev);
            }
        }

        /// <summary>
        /// Private worker behind both public sort calls; it changes the list but raises no event,
        /// leaving that to the caller.
        /// </summary>
        void ApplySort() {
            if (m_SortPropertyDescriptor == null) {
                FillFromPrimaryCollection();
                return;
            }
            // Walks the enum values in order until one's name equals the descriptor's name: a
            // column named Description stops at value 5 and sorts with DescriptionComparer. A name
            // matching no value leaves the list as it was.
            SortableAttributes sorting = SortableAttributes.Number;
            while (sorting <= SortableAttributes.NetworkNumber) {
                if (m_SortPropertyDescriptor.Name.Equals(sorting.ToString()) == true) {
                    Sort(sorting);
                    // Descending order comes from reversing the ascending result, which also
                    // reverses the relative order of entries that compare equal.
                    if (m_SortDirection == ListSortDirection.Descending) {
                        Reverse();
                    }
                    break; //while()
                }
                sorting++;
            }
        }

        #endregion
        #region "IBindingList implementation"

        public void AddIndex(PropertyDescriptor property) {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Adds a blank entry to this list only, not to the primary collection, so a later
        /// FillFromPrimaryCollection drops it.
        /// </summary>
        public object AddNew() {
            PortSelectionEntry entry = new PortSelectionEntry();
            this.Add(entry);
            return entry;
        }

        /// <summary>
        /// Stores the column and direction before sorting because ApplySort() reads them from the
        /// fields; the Reset event follows so bound controls redraw in the new order.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction) {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }

        /// <summary>
        /// Matches SupportsSearching returning false; any caller gets NotSupportedException.
        /// </summary>
        public int Find(PropertyDescriptor property, object key) {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(PropertyDescriptor property) {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// With the descriptor null, ApplySort() refills from the primary collection and restores
        /// its order; with no primary collection this empties the list.
        /// </summary>
        public void RemoveSort() {
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }

        #endregion

    }

}
