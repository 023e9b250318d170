/*
 * Presents a PortParameterEntryCollection to a data-bound grid as a sortable list. The list is a
 * List<PortParameterEntry> holding the same entries as the wrapped collection, filled in by
 * FillFromPrimaryCollection, and sorting reorders only this list, never the wrapped collection. A
 * grid calls the IBindingList ApplySort with a property descriptor. Its Name is matched against
 * the SortableAttributes names to pick one of the nested comparers, and the grid then receives a
 * Reset ListChanged notification so it redraws. RemoveSort drops the descriptor and refills from
 * the wrapped collection, which brings back that collection's order.
 */
namespace TorveRia.Proxies.PortBundle {

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;


    
    /// <summary>
    ///    Class to enable sorting.
    ///    To use this class, wrap a PortParameterEntryCollection and bind it to your grid.
    ///    Have sortable grid column headers with their key property name= property
    ///    name in the PortParameterEntry class for sorting to work.
    /// </summary>
    #region PortParameterEntrySortableCollection
    public class PortParameterEntrySortableCollection : List<PortParameterEntry>, System.ComponentModel.IBindingList {

        /// <summary>
        /// Names here must equal PortParameterEntry property names, because ApplySort matches a
        /// column's PropertyDescriptor.Name against ToString() of each member. Values run without
        /// gaps from 0 (EntryID) to 9 (ValueBit) and ApplySort walks that range. A new member must
        /// therefore stay inside it and needs its own branch in Sort(SortableAttributes).
        /// </summary>
        public enum SortableAttributes 
        {
            EntryID = 0, 
            Name = 1, 
            ValueType, 
            ValueString, 
            ValueText, 
            ValueInt, 
            ValueDecimal, 
            ValueGuid, 
            PortID, 
            ValueBit 
        };

        /// <summary>
        /// Implemented explicitly, so handlers can only be attached through an IBindingList
        /// reference; they are chained into onListChanged with Delegate.Combine and removed with
        /// Delegate.Remove.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged {
            add {
                this.onListChanged = (ListChangedEventHandler)Delegate.Combine(this.onListChanged, value);
            }
            remove {
                this.onListChanged = (ListChangedEventHandler)Delegate.Remove(this.onListChanged, value);
            }
        }
        /// <summary>
        /// Wrapped source collection; it is null after the parameterless constructor, and then
        /// FillFromPrimaryCollection leaves the list empty.
        /// </summary>
        protected PortParameterEntryCollection m_OrigCollection;
        /// <summary>
        /// Descriptor last passed to ApplySort; null means unsorted, which ApplySort() treats as a
        /// request to restore the wrapped collection's order.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;
        private ListSortDirection m_SortDirection;
        private ListChangedEventHandler onListChanged;

        #region CTors
        /// <summary>
        /// A single Reset event (index -1) is shared by every ListChanged raise and tells bound
        /// controls to reread the whole list rather than one row.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = 
            new ListChangedEventArgs(ListChangedType.Reset, -1);

        public PortParameterEntrySortableCollection() {
            m_OrigCollection = null;
        }

        /// <summary>
        ///     Don't use it. It is here for legacy wrapping only.
        /// </summary>
        /// <param name="EntryCollection"></param>
        internal PortParameterEntrySortableCollection(PortParameterEntryCollection EntryCollection){
            // Filling at once makes the list mirror the wrapped collection from the start; entries
            // added to that collection later appear here only after FillFromPrimaryCollection runs
            // again.
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }
        #endregion

        #region IBindingList Members

        public bool AllowEdit {
            get { return true; }
        }

        public bool AllowNew {
            get { return true; }
        }

        public bool AllowRemove {
            get { return true; }
        }

         public bool IsSorted {
            get { return true; }
        }

        public ListSortDirection SortDirection {
            get { return m_SortDirection; }
        }

        public System.ComponentModel.PropertyDescriptor SortProperty {
            get { return m_SortPropertyDescriptor; }
        }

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

        #region Utility

        //Fill collection from orig
        public virtual void FillFromPrimaryCollection() {
            // Clearing first makes this a full rebuild rather than an append, so it can be called
            // repeatedly. Entries added to this list through Add or AddNew that are not in the
            // wrapped collection are dropped.
            this.Clear();
            if(m_OrigCollection == null) {
                return;
            }
            // Copies the wrapped collection's entries by index, keeping its order; that order is
            // what RemoveSort brings back.
            for(int i=0 ; i < m_OrigCollection.Count ; i++ ) {
                this.Add(m_OrigCollection[i]);
            }
        }

        //Sort by attribute 
        public virtual void Sort(SortableAttributes sorting) {
            // Maps the enum value to its comparer and sorts in place, ascending, with null-flagged
            // fields first. List<T>.Sort is not stable, so entries that compare equal may swap
            // places between sorts.
            IComparer<PortParameterEntry> c = null;

            if(sorting == SortableAttributes.EntryID) 
            {
                c = new EntryIDComparer();
            }
            else if(sorting == SortableAttributes.Name) 
            {
                c = new NameComparer();
            }
            else if(sorting == SortableAttributes.ValueType) 
            {
                c = new ValueTypeComparer();
            }
            else if(sorting == SortableAttributes.ValueString) 
            {
                c = new ValueStringComparer();
            }
            else if(sorting == SortableAttributes.ValueText) 
            {
                c = new ValueTextComparer();
            }
            else if(sorting == SortableAttributes.ValueInt) 
            {
                c = new ValueIntComparer();
            }
            else if(sorting == SortableAttributes.ValueDecimal) 
            {
                c = new ValueDecimalComparer();
            }
            else if(sorting == SortableAttributes.ValueGuid) 
            {
                c = new ValueGuidComparer();
            }
            else if(sorting == SortableAttributes.PortID) 
            {
                c = new PortIDComparer();
            }
            else if(sorting == SortableAttributes.ValueBit) 
            {
                c = new ValueBitComparer();
            }
            Sort(c);
        }

        //Raise ListChanged event
        protected virtual void OnListChanged(ListChangedEventArgs ev) {
            // Raises only when at least one handler is attached, so a list with no bound control
            // sorts silently.
            if(onListChanged != null) {
                onListChanged(this, ev);
            }
        }

        /// <summary>
        /// Apply the sort parameters to the list.
        /// </summary>
        private void ApplySort() {
            // A null descriptor comes from RemoveSort, so the list is rebuilt from the wrapped
            // collection instead of being sorted.
            if(m_SortPropertyDescriptor == null)
            {
                this.FillFromPrimaryCollection();
                return;
            }

            // Compares each SortableAttributes name with the descriptor's Name using ordinal,
            // case-sensitive Equals. A column name that matches none of them leaves the list in
            // its current order.
            for (SortableAttributes attrId = SortableAttributes.EntryID; attrId <= SortableAttributes.ValueBit; attrId++) 
            {
                if(m_SortPropertyDescriptor.Name.Equals(attrId.ToString())) {
                    this.Sort(attrId);
                    // Descending order comes from reversing the ascending result, so null-flagged
                    // entries move from the front to the end. Example: ValueInt values null, 5, 2
                    // sort to null, 2, 5, and descending gives 5, 2, null.
                    if (m_SortDirection == ListSortDirection.Descending) 
                    {
                        this.Reverse();
                    }
                    break;
                }
            }
        }
        #endregion

        #region Unused IBindingList Members

        public void AddIndex(System.ComponentModel.PropertyDescriptor property) {
            throw new Exception("The method or operation is not implemented.");
        }

        public object AddNew() {
            // Creates the entry with PortParameterEntry's parameterless constructor and appends it
            // to this list only; the wrapped collection does not receive it and no ListChanged
            // event is raised.
            PortParameterEntry newItem = new PortParameterEntry();
            this.Add(newItem);
            return newItem;
        }

        public void ApplySort(System.ComponentModel.PropertyDescriptor property, ListSortDirection direction) {
            // Both fields must be stored before ApplySort() because the private overload reads
            // them from there; the Reset event follows so a bound grid redraws in the new order.
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            this.OnListChanged(m_ResetEvent);
        }

        public int Find(System.ComponentModel.PropertyDescriptor property, object key) {
            throw new Exception("The method or operation is not implemented.");
        }

        public void RemoveIndex(System.ComponentModel.PropertyDescriptor property) {
            throw new Exception("The method or operation is not implemented.");
        }

        public void RemoveSort() {
            // Clearing the descriptor makes ApplySort() refill from the wrapped collection;
            // SortDirection keeps its last value.
            m_SortPropertyDescriptor = null;
            ApplySort();
            this.OnListChanged(m_ResetEvent);
        }
        #endregion

        #region Comparers
        //Comparer for 'EntryID' properties types
        public class EntryIDComparer : System.Collections.Generic.Comparer<PortParameterEntry>
        {
            /// <summary>
            /// Two null-flagged entries compare equal, and a null-flagged entry sorts before a set
            /// one. Two set values fall back to EntryID's CompareTo. Example: x null-flagged and y
            /// with EntryID 3 gives -1, so x comes first when ascending.
            /// </summary>
            public override int Compare(PortParameterEntry x, PortParameterEntry y)
            {
                if((x.IsEntryIDNull) && (y.IsEntryIDNull)) {
                    return 0;
                }
                if(x.IsEntryIDNull) {
                    return -1;
                }
                if(y.IsEntryIDNull) {
                    return 1;
                }
          
                return x.EntryID.CompareTo(y.EntryID);
            }            
        }

        //Comparer for 'Name' properties types
        public class NameComparer : System.Collections.Generic.Comparer<PortParameterEntry>
        {
            /// <summary>
            /// Same null-first rule as EntryIDComparer; only the IsNameNull flag is tested, so any
            /// entry not flagged null goes straight to Name's CompareTo.
            /// </summary>
            public override int Compare(PortParameterEntry x, PortParameterEntry y)
            {
                if((x.IsNameNull) && (y.IsNameNull)) {
                    return 0;
                }
                if(x.IsNameNull) {
                    return -1;
                }
                if(y.IsNameNull) {
                    return 1;
                }
          
                return x.Name.CompareTo(y.Name);
            }            
        }

        //Comparer for 'ValueType' properties types
        public class ValueTypeComparer : System.Collections.Generic.Comparer<PortParameterEntry>
        {
            /// <summary>
            /// Null-first rule applied to the ValueType flag, then ValueType's CompareTo.
            /// </summary>
            public override int Compare(PortParameterEntry x, PortParameterEntry y)
            {
                if((x.IsValueTypeNull) && (y.IsValueTypeNull)) {
                    return 0;
                }
                if(x.IsValueTypeNull) {
                    return -1;
                }
                if(y.IsValueTypeNull) {
                    return 1;
                }
          
                return x.ValueType.CompareTo(y.ValueType);
            }            
        }

        //Comparer for 'ValueString' properties types
        public class ValueStringComparer : System.Collections.Generic.Comparer<PortParameterEntry>
        {
            /// <summary>
            /// Null-first rule applied to the ValueString flag, then ValueString's CompareTo.
            /// </summary>
            public override int Compare(PortParameterEntry x, PortParameterEntry y)
            {
                if((x.IsValueStringNull) && (y.IsValueStringNull)) {
                    return 0;
                }
                if(x.IsValueStringNull) {
                    return -1;
                }
                if(y.IsValueStringNull) {
                    return 1;
                }
          
                return x.ValueString.CompareTo(y.ValueString);
            }            
        }

        //Comparer for 'ValueText' properties types
        public class ValueTextComparer : System.Collections.Generic.Comparer<PortParameterEntry>
        {
            /// <summary>
            /// Null-first rule applied to the ValueText flag, then ValueText's CompareTo.
            /// </summary>
            public override int Compare(PortParameterEntry x, PortParameterEntry y)
            {
                if((x.IsValueTextNull) && (y.IsValueTextNull)) {
                    return 0;
                }
                if(x.IsValueTextNull) {
                    return -1;
                }
                if(y.IsValueTextNull) {
                    return 1;
                }
          
                return x.ValueText.CompareTo(y.ValueText);
            }            
        }

        //Comparer for 'ValueInt' properties types
        public class ValueIntComparer : System.Collections.Generic.Comparer<PortParameterEntry>
        {
            /// <summary>
            /// Null-first rule applied to the ValueInt flag; two set values compare by ValueInt's
            /// CompareTo.
            /// </summary>
            public override int Compare(PortParameterEntry x, PortParameterEntry y)
            {
                if((x.IsValueIntNull) && (y.IsValueIntNull)) {
                    return 0;
                }
                if(x.IsValueIntNull) {
                    return -1;
                }
                if(y.IsValueIntNull) {
                    return 1;
                }
          
                return x.ValueInt.CompareTo(y.ValueInt);
            }            
        }

        //Comparer for 'ValueDecimal' properties types
        public class ValueDecimalComparer : System.Collections.Generic.Comparer<PortParameterEntry>
        {
            /// <summary>
            /// Null-first rule applied to the ValueDecimal flag; two set values compare by
            /// ValueDecimal's CompareTo.
            /// </summary>
            public override int Compare(PortParameterEntry x, PortParameterEntry y)
            {
                if((x.IsValueDecimalNull) && (y.IsValueDecimalNull)) {
                    return 0;
                }
                if(x.IsValueDecimalNull) {
                    return -1;
                }
                if(y.IsValueDecimalNull) {
                    return 1;
                }
          
                return x.ValueDecimal.CompareTo(y.ValueDecimal);
            }            
        }

        //Comparer for 'ValueGuid' properties types
        public class ValueGuidComparer : System.Collections.Generic.Comparer<PortParameterEntry>
        {
            /// <summary>
            /// Null-first rule applied to the ValueGuid flag; two set values compare by ValueGuid's
            /// CompareTo.
            /// </summary>
            public override int Compare(PortParameterEntry x, PortParameterEntry y)
            {
                if((x.IsValueGuidNull) && (y.IsValueGuidNull)) {
                    return 0;
                }
                if(x.IsValueGuidNull) {
                    return -1;
                }
                if(y.IsValueGuidNull) {
                    return 1;
                }
          
                return x.ValueGuid.CompareTo(y.ValueGuid);
            }            
        }

        //Comparer for 'PortID' properties types
        public class PortIDComparer : System.Collections.Generic.Comparer<PortParameterEntry>
        {
            /// <summary>
            /// Null-first rule applied to the PortID flag; two set values compare by PortID's
            /// CompareTo.
            /// </summary>
            public override int Compare(PortParameterEntry x, PortParameterEntry y)
            {
                if((x.IsPortIDNull) && (y.IsPortIDNull)) {
                    return 0;
                }
                if(x.IsPortIDNull) {
                    return -1;
                }
                if(y.IsPortIDNull) {
                    return 1;
                }
          
                return x.PortID.CompareTo(y.PortID);
            }            
        }

        //Comparer for 'ValueBit' properties types
        public class ValueBitComparer : System.Collections.Generic.Comparer<PortParameterEntry>
        {
            /// <summary>
            /// Null-first rule applied to the ValueBit flag; two set values compare by ValueBit's
            /// CompareTo.
            /// </summary>
            public override int Compare(PortParameterEntry x, PortParameterEntry y)
            {
                if((x.IsValueBitNull) && (y.IsValueBitNull)) {
                    return 0;
                }
                if(x.IsValueBitNull) {
                    return -1;
                }
                if(y.IsValueBitNull) {
                    return 1;
                }
          
                return x.ValueBit.CompareTo(y.ValueBit);
            }            
        }
        #endregion
    }
    #endregion

}
