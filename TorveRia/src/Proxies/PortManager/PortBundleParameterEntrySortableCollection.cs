/*
 * Provides a sortable, data-binding-friendly list of PortBundleParameterEntry objects, copied from
 * a PortBundleParameterEntryCollection. The list is filled from that source collection, and then
 * reordered in place by one of ten nested comparers, chosen either through the SortableAttributes
 * enum or through a PropertyDescriptor whose Name matches an enum member's name. A bound control
 * calls ApplySort or RemoveSort through IBindingList, and each of these ends by raising a single
 * Reset notification. Removing the sort restores the source order by copying the entries again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.PortManager {
    /// <summary>
    /// Because it derives from List, ordinary Add, Remove and indexer calls work directly on the
    /// copy and raise no ListChanged events. Only ApplySort(property, direction) and RemoveSort
    /// notify listeners.
    /// </summary>
    public class PortBundleParameterEntrySortableCollection : System.Collections.Generic.List<PortBundleParameterEntry>, IBindingList, System.Collections.IList, System.Collections.ICollection, IEnumerable {

        /// <summary>
        /// Support the events...
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged {
            // Handlers are kept in the private onListChanged delegate, which OnListChanged
            // invokes. Nothing else in the class raises this event.
            add { onListChanged = (ListChangedEventHandler)Delegate.Combine(onListChanged, value); }
            remove { onListChanged = (ListChangedEventHandler)Delegate.Remove(onListChanged, value); }
        }

        /// <summary>
        /// One shared Reset argument with index -1 is reused for every notification, telling
        /// listeners to re-read the whole list rather than a single row.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        /// <summary>
        /// Source of the entries. FillFromPrimaryCollection reads it; nothing here writes back to
        /// it. It stays null when the parameterless constructor is used.
        /// </summary>
        protected PortBundleParameterEntryCollection m_OrigCollection;
        private PropertyDescriptor m_SortPropertyDescriptor;
        private ListSortDirection m_SortDirection;
        /// <summary>
        /// Starts null, so OnListChanged does nothing until a handler subscribes.
        /// </summary>
        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// The loop in ApplySort() walks these values by incrementing from EntryID to ValueBit, so
        /// they must stay contiguous from 0 to 9. Their names must also match the
        /// PropertyDescriptor names that a sort is requested by.
        /// </summary>
        public enum SortableAttributes {
            EntryID = 0,
            PortBundleID = 1,
            Name = 2,
            ValueType = 3,
            ValueString = 4,
            ValueText = 5,
            ValueInt = 6,
            ValueDecimal = 7,
            ValueGuid = 8,
            ValueBit = 9,
        }

        /// <summary>
        /// All ten comparers follow the same pattern: two null values compare equal, and a null
        /// sorts before any value. For example, EntryIDs null, 5 and 3 sort ascending to null, 3,
        /// 5.
        /// </summary>
        public class EntryIDComparer : Comparer<PortBundleParameterEntry> {

            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y) {
                if ((x.IsEntryIDNull && y.IsEntryIDNull)) {
                    return 0;
                }
                if (x.IsEntryIDNull) {
                    return -1;
                }
                if (y.IsEntryIDNull) {
                    return 1;
                }
                // Reached only when both entries have a value, so the typed CompareTo decides the
                // order.
                return x.EntryID.CompareTo(y.EntryID);
            }
        }
        public class PortBundleIDComparer : Comparer<PortBundleParameterEntry> {

            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y) {
                if ((x.IsPortBundleIDNull && y.IsPortBundleIDNull)) {
                    return 0;
                }
                if (x.IsPortBundleIDNull) {
                    return -1;
                }
                if (y.IsPortBundleIDNull) {
                    return 1;
                }
                return x.PortBundleID.CompareTo(y.PortBundleID);
            }
        }
        /// <summary>
        /// Same null handling as EntryIDComparer; the two non-null Name values are ordered by their
        /// own CompareTo.
        /// </summary>
        public class NameComparer : Comparer<PortBundleParameterEntry> {

            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y) {
                if ((x.IsNameNull && y.IsNameNull)) {
                    return 0;
                }
                if (x.IsNameNull) {
                    return -1;
                }
                if (y.IsNameNull) {
                    return 1;
                }
                return x.Name.CompareTo(y.Name);
            }
        }
        public class ValueTypeComparer : Comparer<PortBundleParameterEntry> {

            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y) {
                if ((x.IsValueTypeNull && y.IsValueTypeNull)) {
                    return 0;
                }
                if (x.IsValueTypeNull) {
                    return -1;
                }
                if (y.IsValueTypeNull) {
                    return 1;
                }
                return x.ValueType.CompareTo(y.ValueType);
            }
        }
        public class ValueStringComparer : Comparer<PortBundleParameterEntry> {

            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y) {
                if ((x.IsValueStringNull && y.IsValueStringNull)) {
                    return 0;
                }
                if (x.IsValueStringNull) {
                    return -1;
                }
                if (y.IsValueStringNull) {
                    return 1;
                }
                return x.ValueString.CompareTo(y.ValueString);
            }
        }
        public class ValueTextComparer : Comparer<PortBundleParameterEntry> {

            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y) {
                if ((x.IsValueTextNull && y.IsValueTextNull)) {
                    return 0;
                }
                if (x.IsValueTextNull) {
                    return -1;
                }
                if (y.IsValueTextNull) {
                    return 1;
                }
                return x.ValueText.CompareTo(y.ValueText);
            }
        }
        public class ValueIntComparer : Comparer<PortBundleParameterEntry> {

            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y) {
                if ((x.IsValueIntNull && y.IsValueIntNull)) {
                    return 0;
                }
                if (x.IsValueIntNull) {
                    return -1;
                }
                if (y.IsValueIntNull) {
                    return 1;
                }
                return x.ValueInt.CompareTo(y.ValueInt);
            }
        }
        public class ValueDecimalComparer : Comparer<PortBundleParameterEntry> {

            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y) {
                if ((x.IsValueDecimalNull && y.IsValueDecimalNull)) {
                    return 0;
                }
                if (x.IsValueDecimalNull) {
                    return -1;
                }
                if (y.IsValueDecimalNull) {
                    return 1;
                }
                return x.ValueDecimal.CompareTo(y.ValueDecimal);
            }
        }
        public class ValueGuidComparer : Comparer<PortBundleParameterEntry> {

            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y) {
                if ((x.IsValueGuidNull && y.IsValueGuidNull)) {
                    return 0;
                }
                if (x.IsValueGuidNull) {
                    return -1;
                }
                if (y.IsValueGuidNull) {
                    return 1;
                }
                return x.ValueGuid.CompareTo(y.ValueGuid);
            }
        }
        /// <summary>
        /// The last enum member, which is also the upper bound of the matching loop in ApplySort().
        /// </summary>
        public class ValueBitComparer : Comparer<PortBundleParameterEntry> {

            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y) {
                if ((x.IsValueBitNull && y.IsValueBitNull)) {
                    return 0;
                }
                if (x.IsValueBitNull) {
                    return -1;
                }
                if (y.IsValueBitNull) {
                    return 1;
                }
                return x.ValueBit.CompareTo(y.ValueBit);
            }
        }
        /// <summary>
        /// With no source collection, FillFromPrimaryCollection only clears the list. A later
        /// RemoveSort therefore leaves this list empty.
        /// </summary>
        public PortBundleParameterEntrySortableCollection() {
            this.m_OrigCollection = null;
        }

        /// <summary>
        /// Copies the source entries straight away, so the list is usable before any sort is
        /// applied.
        /// </summary>
        internal PortBundleParameterEntrySortableCollection(PortBundleParameterEntryCollection EntryCollection) {
            this.m_OrigCollection = EntryCollection;
            this.FillFromPrimaryCollection();
        }

        public bool AllowEdit {
            get {
                return true;
            }
        }

        public bool AllowNew {
            get {
                return true;
            }
        }

        public bool AllowRemove {
            get {
                return true;
            }
        }

        /// <summary>
        /// Reports true even before any sort is applied or after RemoveSort.
        /// </summary>
        public bool IsSorted {
            get {
                return true;
            }
        }

        /// <summary>
        /// Until ApplySort(property, direction) sets it, this is the enum default, Ascending.
        /// </summary>
        public ListSortDirection SortDirection {
            get {
                return this.m_SortDirection;
            }
        }

        public PropertyDescriptor SortProperty {
            get {
                return this.m_SortPropertyDescriptor;
            }
        }

        /// <summary>
        /// False because additions, removals and edits made through List members raise no events.
        /// Only the sort methods send Reset.
        /// </summary>
        public bool SupportsChangeNotification {
            get {
                return false;
            }
        }

        /// <summary>
        /// Matches Find, AddIndex and RemoveIndex, which all throw NotSupportedException.
        /// </summary>
        public bool SupportsSearching {
            get {
                return false;
            }
        }

        public bool SupportsSorting {
            get {
                return true;
            }
        }

        /// <summary>
        /// Clears first, so entries added through Add or AddNew that are not in the source
        /// collection are dropped. Calling this again rebuilds the list in source order rather than
        /// duplicating entries.
        /// </summary>
        public virtual void FillFromPrimaryCollection() {
            this.Clear();
            if ((this.m_OrigCollection == null)) {
                return;
            }
            // Copies the entries by index in source order; the entries themselves are shared with
            // the source collection.
            for (int i = 0; (i < this.m_OrigCollection.Count); i = (i + 1)) {
                this.Add(this.m_OrigCollection[i]);
            }
        }

        /// <summary>
        /// Always sorts ascending. The descending order used by ApplySort() is produced afterwards
        /// by reversing the list.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting) {
            IComparer<PortBundleParameterEntry> comparer = null;
            if ((sorting == SortableAttributes.EntryID)) {
                comparer = new PortBundleParameterEntrySortableCollection.EntryIDComparer();
            }
            else {
                if ((sorting == PortBundleParameterEntrySortableCollection.SortableAttributes.PortBundleID)) {
                    comparer = new PortBundleParameterEntrySortableCollection.PortBundleIDComparer();
                }
                else {
                    if ((sorting == PortBundleParameterEntrySortableCollection.SortableAttributes.Name)) {
                        comparer = new PortBundleParameterEntrySortableCollection.NameComparer();
                    }
                    else {
                        if ((sorting == PortBundleParameterEntrySortableCollection.SortableAttributes.ValueType)) {
                            comparer = new PortBundleParameterEntrySortableCollection.ValueTypeComparer();
                        }
                        else {
                            if ((sorting == PortBundleParameterEntrySortableCollection.SortableAttributes.ValueString)) {
                                comparer = new PortBundleParameterEntrySortableCollection.ValueStringComparer();
                            }
                            else {
                                if ((sorting == PortBundleParameterEntrySortableCollection.SortableAttributes.ValueText)) {
                                    comparer = new PortBundleParameterEntrySortableCollection.ValueTextComparer();
                                }
                                else {
                                    if ((sorting == PortBundleParameterEntrySortableCollection.SortableAttributes.ValueInt)) {
                                        comparer = new PortBundleParameterEntrySortableCollection.ValueIntComparer();
                                    }
                                    else {
                                        if ((sorting == PortBundleParameterEntrySortableCollection.SortableAttributes.ValueDecimal)) {
                                            comparer = new PortBundleParameterEntrySortableCollection.ValueDecimalComparer();
                                        }
                                        else {
                                            if ((sorting == PortBundleParameterEntrySortableCollection.SortableAttributes.ValueGuid)) {
                                                comparer = new PortBundleParameterEntrySortableCollection.ValueGuidComparer();
                                            }
                                            else {
                                                if ((sorting == PortBundleParameterEntrySortableCollection.SortableAttributes.ValueBit)) {
                                                    comparer = new PortBundleParameterEntrySortableCollection.ValueBitComparer();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // If the value matched none of the ten members, comparer is still null, and List.Sort
            // then falls back to Comparer<PortBundleParameterEntry>.Default. List.Sort is not
            // stable, so entries with equal keys, including several nulls, may change their
            // relative order.
            base.Sort(comparer);
        }

        /// <summary>
        /// Checks for subscribers, so raising the event with no handlers is a no-op.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev) {
            if ((this.onListChanged != null)) {
                this.onListChanged(this, ev);
            }
        }

        /// <summary>
        /// Shared by both public sort methods, which set the fields before calling this.
        /// </summary>
        private void ApplySort() {
            // No sort property means "unsorted", which is shown as the source collection's order,
            // rebuilt from scratch.
            if ((this.m_SortPropertyDescriptor == null)) {
                this.FillFromPrimaryCollection();
                return;
            }
            // Finds the enum member whose name equals the descriptor's Name. If none matches, the
            // loop ends without touching the list, but the caller still raises Reset.
            for (SortableAttributes Attribute = SortableAttributes.EntryID; Attribute <= SortableAttributes.ValueBit; Attribute = Attribute + 1) {
                if (this.m_SortPropertyDescriptor.Name.Equals(Attribute.ToString())) {
                    this.Sort(Attribute);
                    // The list is sorted ascending first and then reversed for descending. For
                    // EntryIDs null, 3, 5 this gives 5, 3, null, so nulls end up last.
                    if ((this.m_SortDirection == ListSortDirection.Descending)) {
                        this.Reverse();
                    }
                    return;
                }
            }
        }

        public void AddIndex(PropertyDescriptor property) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Adds a default-constructed entry to this list only; it is not placed in
        /// m_OrigCollection. A later RemoveSort therefore rebuilds the list without it.
        /// </summary>
        public object AddNew() {
            PortBundleParameterEntry entry = new PortBundleParameterEntry();
            this.Add(entry);
            return entry;
        }

        /// <summary>
        /// Stores the property and direction before sorting, so SortProperty and SortDirection
        /// reflect the request even when the name matches no sortable attribute.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction) {
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;
            this.ApplySort();
            // Sent after the list has been reordered, so listeners that re-read on Reset see the
            // new order.
            OnListChanged(this.m_ResetEvent);
        }

        public int Find(PropertyDescriptor property, object key) {
            throw new NotSupportedException();
        }

        public void RemoveIndex(PropertyDescriptor property) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Clearing the descriptor makes ApplySort() rebuild the list from the source collection.
        /// SortDirection keeps its last value, and IsSorted still reports true.
        /// </summary>
        public void RemoveSort() {
            this.m_SortPropertyDescriptor = null;
            this.ApplySort();
            this.OnListChanged(this.m_ResetEvent);
        }
    }
}
