/*
 * Exposes a list of InternalNumberEntry items as an IBindingList that data-binding controls can
 * sort by ID, number, hide flag, user, group or fax flag. The list is filled from an
 * InternalNumberEntryCollection. A sort request from binding stores the descriptor and direction.
 * The private ApplySort turns the descriptor's name into a SortableAttributes value, and Sort
 * picks the matching nested comparer. Removing the sort clears the descriptor and reloads the
 * source order. Every ApplySort and RemoveSort call raises one shared Reset event.
 */
namespace TorveRia.Proxies.IppbxServer {
    using System.ComponentModel;
    using System.Collections.Generic;
    
    
    public class InternalNumberEntrySortableCollection : System.Collections.Generic.List<InternalNumberEntry>, System.ComponentModel.IBindingList {
    
        /// <summary>
        /// Holds the source entries in their original order. It is read only by
        /// FillFromPrimaryCollection and is null after the public constructor.
        /// </summary>
        protected InternalNumberEntryCollection m_OrigCollection;

        /// <summary>
        /// Only read after a sort: Descending makes ApplySort reverse the ascending result.
        /// </summary>
        private System.ComponentModel.ListSortDirection m_SortDirection;

        private System.ComponentModel.ListChangedEventHandler onListChanged;

        /// <summary>
        /// Null means unsorted; otherwise its Name selects the SortableAttributes member to sort
        /// by.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;

        /// <summary>
        /// A single Reset argument object (index -1) shared by all notifications, so listeners
        /// reload the whole list instead of single rows.
        /// </summary>
        private System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);

        /// <summary>
        /// Without a source, FillFromPrimaryCollection returns an empty list, so RemoveSort empties
        /// the list.
        /// </summary>
        public InternalNumberEntrySortableCollection() {
            this.m_OrigCollection = null;
        }

        /// <summary>
        /// Binds to the given source and copies its entries straight away.
        /// </summary>
        internal InternalNumberEntrySortableCollection(InternalNumberEntryCollection EntryCollection) {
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

        public bool IsSorted {
            get {
                return true;
            }
        }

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

        public bool SupportsChangeNotification {
            get {
                return false;
            }
        }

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
        /// Subscriptions go through the explicit interface; OnListChanged calls the combined
        /// delegate.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged {
            add {
                this.onListChanged = ((System.ComponentModel.ListChangedEventHandler)(System.Delegate.Combine(this.onListChanged, value)));
            }
            remove {
                this.onListChanged = ((System.ComponentModel.ListChangedEventHandler)(System.Delegate.Remove(this.onListChanged, value)));
            }
        }

        /// <summary>
        /// Each name must equal a bindable property name character for character, because ApplySort
        /// compares it against PropertyDescriptor.Name with case-sensitive Equals. The six members
        /// must stay contiguous between InternalNumberID and IsFaxNumber for the loop bounds in
        /// ApplySort.
        /// </summary>
        public enum SortableAttributes {

            InternalNumberID,

            Number,

            Hide,

            UserID,

            GroupID,

            IsFaxNumber,
        }

        /// <summary>
        /// Rebuilds from scratch: anything in this list that is not in the source, such as an
        /// AddNew entry, is lost. Source order is kept.
        /// </summary>
        public virtual void FillFromPrimaryCollection() {
            this.Clear();
            if ((this.m_OrigCollection == null)) {
                return;
            }
            for (int i = 0; (i < this.m_OrigCollection.Count); i++) {
                this.Add(this.m_OrigCollection[i]);
            }
        }

        /// <summary>
        /// Maps each member to its comparer one by one; a value outside the enum leaves comparer
        /// null.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting) {
            IComparer<InternalNumberEntry> comparer = null;
            if ((sorting == SortableAttributes.InternalNumberID)) {
                comparer = new InternalNumberIDComparer();
            }
            else if ((sorting == SortableAttributes.Number)) {
                comparer = new NumberComparer();
            }
            else if ((sorting == SortableAttributes.Hide)) {
                comparer = new HideComparer();
            }
            else if ((sorting == SortableAttributes.UserID)) {
                comparer = new UserIDComparer();
            }
            else if ((sorting == SortableAttributes.GroupID)) {
                comparer = new GroupIDComparer();
            }
            else if ((sorting == SortableAttributes.IsFaxNumber)) {
                comparer = new IsFaxNumberComparer();
            }
            // A null comparer makes List.Sort use the default comparer for InternalNumberEntry.
            this.Sort(comparer);
        }

        /// <summary>
        /// Raises only when at least one handler is attached, so sorting with no bound control
        /// sends no notification.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev) {
            if ((this.onListChanged != null)) {
                this.onListChanged(this, ev);
            }
        }

        private void ApplySort() {
            // No sort column: reload the unsorted source order and skip the name lookup.
            if ((this.m_SortPropertyDescriptor == null)) {
                this.FillFromPrimaryCollection();
                return;
            }
            // Tries each member in declaration order and stops at the first name match. An
            // unmatched descriptor name leaves the list in its current order, but the caller still
            // raises a Reset.
            for (SortableAttributes sorting = SortableAttributes.InternalNumberID; (sorting <= SortableAttributes.IsFaxNumber); sorting++) {
                if (this.m_SortPropertyDescriptor.Name.Equals(sorting.ToString())) {
                    this.Sort(sorting);
                    // The sort is always ascending, and Descending flips the whole result. For
                    // Numbers {30, null, 10}, ascending gives null, 10, 30, and descending gives
                    // 30, 10, null.
                    if ((this.m_SortDirection == ListSortDirection.Descending)) {
                        this.Reverse();
                    }
                    break;
                }
            }
        }
        
        public void AddIndex(PropertyDescriptor property) {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Creates a default entry and appends it here only; the source collection does not receive
        /// it.
        /// </summary>
        public object AddNew() {
            InternalNumberEntry entry = new InternalNumberEntry();
            this.Add(entry);
            return entry;
        }

        /// <summary>
        /// The fields are written first because the parameterless ApplySort reads them; the Reset
        /// goes out after the reorder is finished.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction) {
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;
            this.ApplySort();
            this.OnListChanged(this.m_ResetEvent);
        }

        public int Find(PropertyDescriptor property, object key) {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(PropertyDescriptor property) {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Dropping the descriptor sends ApplySort down its refill branch, restoring the source
        /// order.
        /// </summary>
        public void RemoveSort() {
            this.m_SortPropertyDescriptor = null;
            this.ApplySort();
            this.OnListChanged(this.m_ResetEvent);
        }

        public class InternalNumberIDComparer : Comparer<InternalNumberEntry> {
            
            /// <summary>
            /// Entries flagged as having a null InternalNumberID sort ahead of all others, and two
            /// flagged entries count as equal. x and y themselves must not be null. List.Sort is
            /// unstable, so ties may be reordered.
            /// </summary>
            public override int Compare(InternalNumberEntry x, InternalNumberEntry y) {
                if ((x.IsInternalNumberIDNull && y.IsInternalNumberIDNull)) {
                    return 0;
                }
                if (x.IsInternalNumberIDNull) {
                    return -1;
                }
                if (y.IsInternalNumberIDNull) {
                    return 1;
                }
                return x.InternalNumberID.CompareTo(y.InternalNumberID);
            }
        }
        
        /// <summary>
        /// Same null-first ordering, applied to Number.
        /// </summary>
        public class NumberComparer : Comparer<InternalNumberEntry> {
            
            public override int Compare(InternalNumberEntry x, InternalNumberEntry y) {
                if ((x.IsNumberNull && y.IsNumberNull)) {
                    return 0;
                }
                if (x.IsNumberNull) {
                    return -1;
                }
                if (y.IsNumberNull) {
                    return 1;
                }
                return x.Number.CompareTo(y.Number);
            }
        }
        
        /// <summary>
        /// Same null-first ordering, applied to Hide; non-null values use Hide's own CompareTo.
        /// </summary>
        public class HideComparer : Comparer<InternalNumberEntry> {
            
            public override int Compare(InternalNumberEntry x, InternalNumberEntry y) {
                if ((x.IsHideNull && y.IsHideNull)) {
                    return 0;
                }
                if (x.IsHideNull) {
                    return -1;
                }
                if (y.IsHideNull) {
                    return 1;
                }
                return x.Hide.CompareTo(y.Hide);
            }
        }
        
        /// <summary>
        /// Same null-first ordering, applied to UserID.
        /// </summary>
        public class UserIDComparer : Comparer<InternalNumberEntry> {
            
            public override int Compare(InternalNumberEntry x, InternalNumberEntry y) {
                if ((x.IsUserIDNull && y.IsUserIDNull)) {
                    return 0;
                }
                if (x.IsUserIDNull) {
                    return -1;
                }
                if (y.IsUserIDNull) {
                    return 1;
                }
                return x.UserID.CompareTo(y.UserID);
            }
        }
        
        /// <summary>
        /// Same null-first ordering, applied to GroupID.
        /// </summary>
        public class GroupIDComparer : Comparer<InternalNumberEntry> {
            
            public override int Compare(InternalNumberEntry x, InternalNumberEntry y) {
                if ((x.IsGroupIDNull && y.IsGroupIDNull)) {
                    return 0;
                }
                if (x.IsGroupIDNull) {
                    return -1;
                }
                if (y.IsGroupIDNull) {
                    return 1;
                }
                return x.GroupID.CompareTo(y.GroupID);
            }
        }
        
        /// <summary>
        /// Same null-first ordering, applied to IsFaxNumber; the flag accessor is named
        /// IsIsFaxNumberNull.
        /// </summary>
        public class IsFaxNumberComparer : Comparer<InternalNumberEntry> {
            
            public override int Compare(InternalNumberEntry x, InternalNumberEntry y) {
                if ((x.IsIsFaxNumberNull && y.IsIsFaxNumberNull)) {
                    return 0;
                }
                if (x.IsIsFaxNumberNull) {
                    return -1;
                }
                if (y.IsIsFaxNumberNull) {
                    return 1;
                }
                return x.IsFaxNumber.CompareTo(y.IsFaxNumber);
            }
        }
    }
}
