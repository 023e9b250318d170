namespace TorveRia.Proxies.PortBundle {
    
    
    /// <summary>
    /// Represents a generic collection of Port Bundle Line Outgoing Number Manipulation Entry items
    /// </summary>
    public class PortBundleLineOutNumReplEntrySortableCollection : System.Collections.Generic.List<PortBundleLineOutNumReplEntry>, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// Defines the attribute that defines how to sort the collection
        /// </summary>
        public enum SortableAttributes {
            
            /// <summary>
            /// ApplySort matches a property name against these names and walks them by value from
            /// EntryID to Replacement, so new members must stay in that range and be named like the
            /// sorted property.
            /// </summary>
            EntryID,
            
            PortBundleID,
            
            Number,
            
            PartyType,
            
            ReplacementType,
            
            Replacement,
        }
        
        /// <summary>
        /// Represents the original collection
        /// </summary>
        protected PortBundleLineOutNumReplEntryCollection m_OrigCollection;
        
        private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
        
        private System.ComponentModel.ListSortDirection m_SortDirection;
        
        private System.ComponentModel.ListChangedEventHandler onListChanged;
        
        event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged {
            add {
                this.onListChanged += value;
            }
            remove {
                this.onListChanged -= value;
            }
        }
        
        /// <summary>
        /// One Reset event is reused for each change, since the list is always redrawn as a whole
        /// after sorting.
        /// </summary>
        private System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);

        /// <summary>
        /// Default Constructor
        /// </summary>
        public PortBundleLineOutNumReplEntrySortableCollection() {
            // Without an original collection FillFromPrimaryCollection just leaves the list empty.
            m_OrigCollection = null;
        }
        
        /// <summary>
        /// Initializing Constructor
        /// </summary>
        internal PortBundleLineOutNumReplEntrySortableCollection(PortBundleLineOutNumReplEntryCollection EntryCollection) {
            m_OrigCollection = EntryCollection;
            // The view starts out unsorted, holding the same entry objects in the order of the
            // original.
            this.FillFromPrimaryCollection();
        }
        
        /// <summary>
        /// Returns true if the collection is editable
        /// </summary>
        public bool AllowEdit {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// Returns true if the list allows adding new items
        /// </summary>
        public bool AllowNew {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// Returns true if the collection allows removing items
        /// </summary>
        public bool AllowRemove {
            get {
                return true;
            }
        }
        
        public bool IsSorted {
            get {
                // Reported as sorted even when no sort property is set.
                return true;
            }
        }
        
        /// <summary>
        /// Returns the current sorting direction
        /// </summary>
        public System.ComponentModel.ListSortDirection SortDirection {
            get {
                return m_SortDirection;
            }
        }
        
        /// <summary>
        /// Returns the current sorting property
        /// </summary>
        public System.ComponentModel.PropertyDescriptor SortProperty {
            get {
                return m_SortPropertyDescriptor;
            }
        }
        
        /// <summary>
        /// Returns false because the indexing of the collection does not support ListChanged notifications
        /// </summary>
        public bool SupportsChangeNotification {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Returns false because the list does not support searching
        /// </summary>
        public bool SupportsSearching {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Returns true if the list supports sorting (returns always true, because all items support sorting
        /// </summary>
        public bool SupportsSorting {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// Copy the items from the original collection to this collection
        /// </summary>
        public virtual void FillFromPrimaryCollection() {
            // Clearing first means a refill drops any items added or removed here that were not
            // made in the original collection.
            this.Clear();
            // If there is no underlying collection -> exit after clearing own collection
            if ((this.m_OrigCollection == null)) {
                return;
            }
            for (int i = 0; (i < this.m_OrigCollection.Count); i = (i + 1)) {
                // The same entry objects are shared, not copies, so edits through this view change
                // the original entries.
                Add(this.m_OrigCollection[i]);
            }
        }
        
        public virtual void Sort(SortableAttributes sorting) {
            // A value outside the enumeration leaves the comparer null, so List.Sort uses the
            // default comparer for the entries.
            System.Collections.Generic.IComparer<PortBundleLineOutNumReplEntry> sortComp = null;
            if ((sorting == SortableAttributes.EntryID)) {
                sortComp = new EntryIDComparer();
            }
            else {
                if ((sorting == SortableAttributes.PortBundleID)) {
                    sortComp = new PortBundleIDComparer();
                }
                else {
                    if ((sorting == SortableAttributes.Number)) {
                        sortComp = new NumberComparer();
                    }
                    else {
                        if ((sorting == SortableAttributes.PartyType)) {
                            sortComp = new PartyTypeComparer();
                        }
                        else {
                            if ((sorting == SortableAttributes.ReplacementType)) {
                                sortComp = new ReplacementTypeComparer();
                            }
                            else {
                                if ((sorting == SortableAttributes.Replacement)) {
                                    sortComp = new ReplacementComparer();
                                }
                            }
                        }
                    }
                }
            }
            // List.Sort is not stable, so entries with equal keys may swap places between sorts.
            this.Sort(sortComp);
        }
        
        protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev) {
            if ((this.onListChanged != null)) {
                this.onListChanged(this, ev);
            }
        }
        
        private void ApplySort() {
            // With no sort property the list is refilled in the original order, which is how
            // RemoveSort undoes a sort.
            if ((this.m_SortPropertyDescriptor == null)) {
                this.FillFromPrimaryCollection();
                return;
            }
            for (int iCount = ((int)(SortableAttributes.EntryID)); (iCount <= ((int)(SortableAttributes.Replacement))); iCount = (iCount + 1)) {
                // Only a property whose name equals a SortableAttributes name sorts the list; any
                // other name leaves the order unchanged.
                if (this.m_SortPropertyDescriptor.Name.Equals(((SortableAttributes)(iCount)).ToString())) {
                    this.Sort(((SortableAttributes)(iCount)));
                    if ((this.m_SortDirection == System.ComponentModel.ListSortDirection.Descending)) {
                        // Descending order is made by reversing the ascending result, so entries
                        // with null values come last.
                        this.Reverse();
                    }
                    return;
                }
            }
        }
        
        /// <summary>
        /// Indexing is not implemented by this collection
        /// </summary>
        public void AddIndex(System.ComponentModel.PropertyDescriptor property) {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }
        
        /// <summary>
        /// Adds a new item to this collection
        /// </summary>
        public object AddNew() {
            // The new entry goes only into this view and not into the original collection, so a
            // refill drops it.
            PortBundleLineOutNumReplEntry entry = new PortBundleLineOutNumReplEntry();
            this.Add(entry);
            return entry;
        }
        
        /// <summary>
        /// Sorts an all items by using the passed sorting attribute
        /// </summary>
        public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction) {
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;
            this.ApplySort();
            // Listeners are told to reset because the whole order may have changed.
            this.OnListChanged(this.m_ResetEvent);
        }
        
        /// <summary>
        /// Searching is not implemented by this collection
        /// </summary>
        public int Find(System.ComponentModel.PropertyDescriptor property, object key) {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }
        
        /// <summary>
        /// Indexing is not implemented by this collection
        /// </summary>
        public void RemoveIndex(System.ComponentModel.PropertyDescriptor property) {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }
        
        /// <summary>
        /// Removes the current sorting
        /// </summary>
        public void RemoveSort() {
            this.m_SortPropertyDescriptor = null;
            // Clearing the sort property makes ApplySort refill from the original, which also
            // drops items added here through AddNew.
            this.ApplySort();
            this.OnListChanged(this.m_ResetEvent);
        }
        
        #region Comparers
        /// <summary>
        /// Compares two items for sorting by EntryID
        /// </summary>
        public class EntryIDComparer : System.Collections.Generic.Comparer<PortBundleLineOutNumReplEntry> {
            
            public override int Compare(PortBundleLineOutNumReplEntry x, PortBundleLineOutNumReplEntry y) {
                // Entries with a null value sort before all others and count as equal to each
                // other; the same rule holds in every comparer below.
                if ((x.IsEntryIDNull && y.IsEntryIDNull)) {
                    return 0;
                }
                if (x.IsEntryIDNull) {
                    return -1;
                }
                if (y.IsEntryIDNull) {
                    return 1;
                }
                return x.EntryID.CompareTo(y.EntryID);
            }
        }
        
        /// <summary>
        /// Compares two items for sorting by PortBundleID
        /// </summary>
        public class PortBundleIDComparer : System.Collections.Generic.Comparer<PortBundleLineOutNumReplEntry> {
            
            public override int Compare(PortBundleLineOutNumReplEntry x, PortBundleLineOutNumReplEntry y) {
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
        /// Compares two items for sorting by Number
        /// </summary>
        public class NumberComparer : System.Collections.Generic.Comparer<PortBundleLineOutNumReplEntry> {
            
            public override int Compare(PortBundleLineOutNumReplEntry x, PortBundleLineOutNumReplEntry y) {
                if ((x.IsNumberNull && y.IsNumberNull)) {
                    return 0;
                }
                if (x.IsNumberNull) {
                    return -1;
                }
                if (y.IsNumberNull) {
                    return 1;
                }
                // Compares by the Number type's own CompareTo once both values are known to be
                // set.
                return x.Number.CompareTo(y.Number);
            }
        }
        
        /// <summary>
        /// Compares two items for sorting by PartyType
        /// </summary>
        public class PartyTypeComparer : System.Collections.Generic.Comparer<PortBundleLineOutNumReplEntry> {
            
            public override int Compare(PortBundleLineOutNumReplEntry x, PortBundleLineOutNumReplEntry y) {
                if ((x.IsPartyTypeNull && y.IsPartyTypeNull)) {
                    return 0;
                }
                if (x.IsPartyTypeNull) {
                    return -1;
                }
                if (y.IsPartyTypeNull) {
                    return 1;
                }
                return x.PartyType.CompareTo(y.PartyType);
            }
        }
        
        /// <summary>
        /// Compares two items for sorting by ReplacementType
        /// </summary>
        public class ReplacementTypeComparer : System.Collections.Generic.Comparer<PortBundleLineOutNumReplEntry> {
            
            public override int Compare(PortBundleLineOutNumReplEntry x, PortBundleLineOutNumReplEntry y) {
                if ((x.IsReplacementTypeNull && y.IsReplacementTypeNull)) {
                    return 0;
                }
                if (x.IsReplacementTypeNull) {
                    return -1;
                }
                if (y.IsReplacementTypeNull) {
                    return 1;
                }
                return x.ReplacementType.CompareTo(y.ReplacementType);
            }
        }
        
        /// <summary>
        /// Compares two items for sorting by Replacement
        /// </summary>
        public class ReplacementComparer : System.Collections.Generic.Comparer<PortBundleLineOutNumReplEntry> {
            
            public override int Compare(PortBundleLineOutNumReplEntry x, PortBundleLineOutNumReplEntry y) {
                if ((x.IsReplacementNull && y.IsReplacementNull)) {
                    return 0;
                }
                if (x.IsReplacementNull) {
                    return -1;
                }
                if (y.IsReplacementNull) {
                    return 1;
                }
                // Compares by the Replacement type's own CompareTo once both values are known to
                // be set.
                return x.Replacement.CompareTo(y.Replacement);
            }
        }
        #endregion
    }
}
