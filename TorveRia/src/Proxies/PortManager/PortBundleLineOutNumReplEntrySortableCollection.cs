/*
 * Presents the entries of an entry collection as a bindable, sortable List by copying references
 * out of that collection. Sorting goes through IBindingList.ApplySort, which stores the requested
 * property and direction and matches the property name against SortableAttributes. It then sorts
 * with the matching null-first comparer, reverses the result for descending order, and raises a
 * Reset ListChanged event. RemoveSort clears the sort property and refills from the source
 * collection, which restores its order. Entries are shared with the source, so edits to an entry
 * show in both, but adding to or removing from this list leaves the source unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.PortManager
{
    public class PortBundleLineOutNumReplEntrySortableCollection : List<PortBundleLineOutNumReplEntry>, IBindingList, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable
    {

        // Access to "real" collections (that contains objects) 
        // by a custom sortable view.
        public enum SortableAttributes { EntryID, PortBundleID, Number, PartyType, ReplacementType, Replacement};


        // Fields
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        /// <summary>
        /// Source of the entries. It is null for views made with the public constructor, which
        /// FillFromPrimaryCollection then leaves empty.
        /// </summary>
        protected PortBundleLineOutNumReplEntryCollection m_OrigCollection;
        /// <summary>
        /// Null means unsorted; in that case the private ApplySort refills from the source instead
        /// of sorting.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;
        private ListSortDirection m_SortDirection;
        /// <summary>
        /// Backing delegate for the explicitly implemented IBindingList.ListChanged event.
        /// </summary>
        private ListChangedEventHandler onListChanged;   

        // Event to let the BindingSource know when the list changed
        event ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged { add { onListChanged += value; } remove { onListChanged -= value; } }

        public PortBundleLineOutNumReplEntrySortableCollection()
        {
            m_OrigCollection = null;
        }
        
        /// <summary>
        /// Fills at once, so the view starts in the source collection's order.
        /// </summary>
        internal PortBundleLineOutNumReplEntrySortableCollection(PortBundleLineOutNumReplEntryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        // IBindingList Implementation
        public bool AllowEdit { get { return true; } }
        
        public bool AllowNew { get { return true; } }
        
        public bool AllowRemove { get { return true; } }
        
        /// <summary>
        /// Reports sorted whether or not a sort property is set.
        /// </summary>
        public bool IsSorted { get { return true; } }

        public ListSortDirection SortDirection { get { return m_SortDirection; } }
        
        public PropertyDescriptor SortProperty { get { return m_SortPropertyDescriptor; } }
        
        /// <summary>
        /// Only ApplySort and RemoveSort raise ListChanged; edits, AddNew and list removals raise
        /// nothing.
        /// </summary>
        public bool SupportsChangeNotification { get { return false; } }
        
        public bool SupportsSearching { get { return false; } }

        public bool SupportsSorting { get { return true; } }     

        public virtual void FillFromPrimaryCollection()
        {
            // Clearing first means repeated calls never duplicate entries. The same entry objects
            // are added, not clones.
            this.Clear();
            if (m_OrigCollection == null) return;
            for (int i=0; i<m_OrigCollection.Count; i++)
                this.Add(m_OrigCollection[i]);
        }
        
        // Sorting (uses embedded comparers)
        public virtual void Sort(SortableAttributes sorting)
        {            
            IComparer<PortBundleLineOutNumReplEntry> mycomparer = null;
            if (sorting == SortableAttributes.EntryID)
                mycomparer = new EntryIDComparer();
            else if (sorting == SortableAttributes.PortBundleID)
                mycomparer = new PortBundleIDComparer();
            else if (sorting == SortableAttributes.Number)
                mycomparer = new NumberComparer();
            else if (sorting == SortableAttributes.PartyType)
                mycomparer = new PartyTypeComparer();
            else if (sorting == SortableAttributes.ReplacementType)
                mycomparer = new ReplacementTypeComparer();
            else if (sorting == SortableAttributes.Replacement)
                mycomparer = new ReplacementComparer();
          
            base.Sort(mycomparer);
        }        

        // Custom sortable comparers
        public class EntryIDComparer : Comparer<PortBundleLineOutNumReplEntry>
        {
            public override int Compare(PortBundleLineOutNumReplEntry x, PortBundleLineOutNumReplEntry y)
            {
                // An entry with a null EntryID sorts before all others, and two null entries
                // compare equal; otherwise the integers are compared. For example, IDs 5, null, 2
                // sort to null, 2, 5.
                if (x.IsEntryIDNull && y.IsEntryIDNull)
                    return 0;
                else if (x.IsEntryIDNull)
                    return -1;
                else if (y.IsEntryIDNull)
                    return 1;
                else
                    return x.EntryID.CompareTo(y.EntryID);
            }
        }

        public class PortBundleIDComparer : Comparer<PortBundleLineOutNumReplEntry>
        {
            public override int Compare(PortBundleLineOutNumReplEntry x, PortBundleLineOutNumReplEntry y)
            {
                // Same null-first rule, applied to PortBundleID.
                if (x.IsPortBundleIDNull && y.IsPortBundleIDNull)
                    return 0;
                else if (x.IsPortBundleIDNull)
                    return -1;
                else if (y.IsPortBundleIDNull)
                    return 1;
                else
                    return x.PortBundleID.CompareTo(y.PortBundleID);
            }
        }

        public class NumberComparer : Comparer<PortBundleLineOutNumReplEntry>
        {
            public override int Compare(PortBundleLineOutNumReplEntry x, PortBundleLineOutNumReplEntry y)
            {
                // Null Numbers sort first, and set strings are compared with string.CompareTo,
                // which is culture-sensitive.
                if (x.IsNumberNull && y.IsNumberNull)
                    return 0;
                else if (x.IsNumberNull)
                    return -1;
                else if (y.IsNumberNull)
                    return 1;
                else
                    return x.Number.CompareTo(y.Number);
            }
        }

        public class PartyTypeComparer : Comparer<PortBundleLineOutNumReplEntry>
        {
            public override int Compare(PortBundleLineOutNumReplEntry x, PortBundleLineOutNumReplEntry y)
            {
                // Set values are compared as enums, which order by their underlying numeric codes.
                if (x.IsPartyTypeNull && y.IsPartyTypeNull)
                    return 0;
                else if (x.IsPartyTypeNull)
                    return -1;
                else if (y.IsPartyTypeNull)
                    return 1;
                else
                    return x.PartyType.CompareTo(y.PartyType);
            }
        }

        public class ReplacementTypeComparer : Comparer<PortBundleLineOutNumReplEntry>
        {
            public override int Compare(PortBundleLineOutNumReplEntry x, PortBundleLineOutNumReplEntry y)
            {
                if (x.IsReplacementTypeNull && y.IsReplacementTypeNull)
                    return 0;
                else if (x.IsReplacementTypeNull)
                    return -1;
                else if (y.IsReplacementTypeNull)
                    return 1;
                else
                    return x.ReplacementType.CompareTo(y.ReplacementType);
            }
        }

        public class ReplacementComparer : Comparer<PortBundleLineOutNumReplEntry>
        {
            public override int Compare(PortBundleLineOutNumReplEntry x, PortBundleLineOutNumReplEntry y)
            {
                // Null Replacements sort first, and set strings are compared with
                // string.CompareTo.
                if (x.IsReplacementNull && y.IsReplacementNull)
                    return 0;
                else if (x.IsReplacementNull)
                    return -1;
                else if (y.IsReplacementNull)
                    return 1;
                else
                    return x.Replacement.CompareTo(y.Replacement);
            }
        }

        // Raise the ListChanged event after any change
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            // The event is raised only when a handler has subscribed through
            // IBindingList.ListChanged.
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }

        private void ApplySort()
        {
            if (this.m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }
            // Walks every SortableAttributes value and sorts by the one whose name exactly equals
            // the descriptor's Name. A descriptor that names any other property leaves the list
            // order unchanged.
            for (SortableAttributes attrib = SortableAttributes.EntryID; attrib <= SortableAttributes.Replacement; attrib++)
            {
                if (this.m_SortPropertyDescriptor.Name.Equals(attrib.ToString()))
                {
                    this.Sort(attrib);
                    // Descending order comes from reversing the ascending result, so null values
                    // end up last. For example, IDs 5, null, 2 become 5, 2, null.
                    if (this.m_SortDirection == ListSortDirection.Descending)
                        this.Reverse();
                    return;
                }
            }
        }

        #region IBINDINGLIST Methods

        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public object AddNew()
        {
            // The new entry has every field null and is added only to this view, not to the source
            // collection, so FillFromPrimaryCollection or RemoveSort drops it.
            PortBundleLineOutNumReplEntry entry = new PortBundleLineOutNumReplEntry();
            this.Add(entry);
            return entry;
        }

        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;
            this.ApplySort();
            // The same Reset event instance is raised every time, telling bound controls to reload
            // the whole list.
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

        public void RemoveSort()
        {
            this.m_SortPropertyDescriptor = null;
            // With the descriptor null, ApplySort refills from the source, so the source order
            // returns. SortDirection keeps its last value.
            this.ApplySort();
            OnListChanged(m_ResetEvent);
        }

        #endregion
   
    }
}
