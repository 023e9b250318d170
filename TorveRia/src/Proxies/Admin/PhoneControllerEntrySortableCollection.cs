/*
 * Keeps a bindable copy of the phone controller entries taken from a primary collection, so that a
 * grid or list box can sort them by column. The items come in through FillFromPrimaryCollection.
 * Sorting then reorders only this list and leaves the primary collection unchanged. A data-binding
 * caller uses ApplySort or RemoveSort, which store the sort property and direction, rebuild the
 * order, and raise one Reset notification through the explicit IBindingList.ListChanged event.
 * Each of the four nested comparers orders one nullable column and places entries whose value is
 * null before entries that have one.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using TorveRia.WSAdminFacade;
using TorroTia.Exceptions;
using TorroTia.Tracing;


#pragma warning disable 1591
namespace TorveRia.Proxies.Admin
{
    public class PhoneControllerEntrySortableCollection: System.Collections.Generic.List<PhoneControllerEntry>, System.ComponentModel.IBindingList
    {
        /// <summary>
        /// Source of the entries. It is null when the parameterless constructor is used, and a
        /// refill then leaves this list empty.
        /// </summary>
        protected PhoneControllerPrimaryCollection  m_OrigCollection;
        /// <summary>
        /// Property chosen by the last ApplySort call. Null means the list shows the primary
        /// collection's own order.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;
        /// <summary>
        /// The default enum value is 0, which is ListSortDirection.Ascending.
        /// </summary>
        private ListSortDirection m_SortDirection = new ListSortDirection();
        /// <summary>
        /// Each member name must match a PropertyDescriptor name exactly, because ApplySort finds
        /// the column by comparing strings with ToString().
        /// </summary>
        public enum SortableAttributes : int
        {
            PhoneControllerID,
            Period,
            RescanInterval,
            StartTime
        }
        public class PhoneControllerIDComparer : Comparer<PhoneControllerEntry>
        {
            /// <summary>
            /// Entries with a null ID come first. For example, IDs null, 3, 1 sort to null, 1, 3.
            /// Two nulls count as equal, so List.Sort, which is not stable, may swap them.
            /// </summary>
            public override int Compare(PhoneControllerEntry x, PhoneControllerEntry y)
            {
                if (x.IsPhoneControllerIDNull && y.IsPhoneControllerIDNull)
                {
                    return 0;
                }
                
                if (x.IsPhoneControllerIDNull) 
                {
                    return -1;
                }
                
                if (y.IsPhoneControllerIDNull) 
                {
                    return 1;
                }
                
                return x.PhoneControllerID.CompareTo(y.PhoneControllerID);
            }
        }
        public class PeriodComparer : Comparer<PhoneControllerEntry>
        {
            public override int Compare(PhoneControllerEntry x, PhoneControllerEntry y)
            {
                if (x.IsPeriodNull && y.IsPeriodNull)
                {
                    return 0;
                }
                
                if (x.IsPeriodNull) 
                {
                    return -1;
                }
                
                if (y.IsPeriodNull) 
                {
                    return 1;
                }
                
                return x.Period.CompareTo(y.Period);
            }
        }
        public class RescanIntervalComparer : Comparer<PhoneControllerEntry>
        {
            public override int Compare(PhoneControllerEntry x, PhoneControllerEntry y)
            {
                if (x.IsRescanIntervalNull && y.IsRescanIntervalNull)
                {
                    return 0;
                }
                
                if (x.IsRescanIntervalNull) 
                {
                    return -1;
                }
                
                if (y.IsRescanIntervalNull) 
                {
                    return 1;
                }
                
                return x.RescanInterval.CompareTo(y.RescanInterval);
            }
        }
        public class StartTimeComparer : Comparer<PhoneControllerEntry>
        {
            public override int Compare(PhoneControllerEntry x, PhoneControllerEntry y)
            {
                if (x.IsStartTimeNull && y.IsStartTimeNull)
                {
                    return 0;
                }
                
                if (x.IsStartTimeNull) 
                {
                    return -1;
                }
                
                if (y.IsStartTimeNull) 
                {
                    return 1;
                }
                
                return x.StartTime.CompareTo(y.StartTime);
            }
        }
    
        /// <summary>
        /// An instance built this way has no source, so FillFromPrimaryCollection and RemoveSort
        /// only clear it.
        /// </summary>
        public PhoneControllerEntrySortableCollection()
        {
			m_OrigCollection = null;
        }
        
        internal PhoneControllerEntrySortableCollection (PhoneControllerPrimaryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            // Fills the list at construction time, so the new instance already reflects the
            // primary collection.
            FillFromPrimaryCollection();
        }
        
        /// <summary>
        /// Clears first so that repeated calls do not duplicate entries. It then copies references
        /// in the primary collection's index order, so edits made to an entry show in both
        /// collections.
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
        
        /// <summary>
        /// A value outside the four members leaves comparer null, and the base Sort then falls back
        /// to the default comparer for PhoneControllerEntry.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<PhoneControllerEntry> comparer = null;
            
            if (sorting == SortableAttributes.PhoneControllerID)
            {
                comparer = new PhoneControllerIDComparer();
            }
            else if (sorting == SortableAttributes.Period)
            {
                comparer = new PeriodComparer();
            }
            else if (sorting == SortableAttributes.RescanInterval)
            {
                comparer = new RescanIntervalComparer();
            }
            else if (sorting == SortableAttributes.StartTime)
            {
                comparer = new StartTimeComparer();
            }
            
            base.Sort(comparer);
        }
        
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if ( this.onListChanged != null)
            {
                this.onListChanged(this, ev);
            }
        }
        private event ListChangedEventHandler onListChanged;
        /// <summary>
        /// The event is implemented explicitly, so binders reach it only through the IBindingList
        /// interface. The handlers are stored in the private onListChanged field.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add       { this.onListChanged += value; }
            remove    { this.onListChanged -= value; }
        }
        
        /// <summary>
        /// A null descriptor restores the primary order by refilling the list. Otherwise the list
        /// is sorted ascending and reversed for Descending, so nulls come last, for example 3, 1,
        /// null. A descriptor name that matches no enum member leaves the list as it is.
        /// </summary>
        private void ApplySort()
        {
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }
            
            // Walks the enum from the first to the last member. This depends on the members
            // staying contiguous and in declaration order.
            for (SortableAttributes attribute = SortableAttributes.PhoneControllerID; attribute <= SortableAttributes.StartTime; attribute++)
            {
                if (m_SortPropertyDescriptor.Name.Equals(attribute.ToString()))
                {
                    this.Sort(attribute);
                    
                    if (m_SortDirection == ListSortDirection.Descending)
                    {
                        this.Reverse();
                    }
                    
                    break;
                }
            }
        }
        
        /// <summary>
        /// A single instance is reused for every notification. Reset with index -1 tells a bound
        /// control to reread the whole list.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        
        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }
        
        /// <summary>
        /// The new entry is added only to this list and not to m_OrigCollection, so any refill of
        /// the list drops it.
        /// </summary>
        public object AddNew()
        {
            PhoneControllerEntry entry = new PhoneControllerEntry();
            this.Add(entry);
            
            return entry;
        }
        
        public bool AllowEdit
        {
            get
            {
                return true;
            }
        }
        
        public bool AllowNew
        {
            get
            {
                return true;
            }
        }
        
        public bool AllowRemove
        {
            get
            {
                return true;
            }
        }
        
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            
            ApplySort();
            
            // Raised after the reorder so that bound controls redraw from the sorted contents.
            this.OnListChanged(m_ResetEvent);
        }
        
        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }
        
        public bool IsSorted
        {
            get
            {
                return true;
            }
        }
        
        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }
        
        /// <summary>
        /// Clearing the descriptor makes ApplySort refill the list from the primary collection,
        /// which undoes the sort and also any AddNew additions.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            
            ApplySort();
            
            this.OnListChanged(m_ResetEvent);
        }
        
        public ListSortDirection SortDirection
        {
            get
            {
                return this.m_SortDirection;
            }
        }
        
        public PropertyDescriptor SortProperty
        {
            get
            {
                return m_SortPropertyDescriptor;
            }
        }
        
        public bool SupportsChangeNotification
        {
            get
            {
                return false;
            }
        }
        
        public bool SupportsSearching
        {
            get
            {
                return false;
            }
        }
        
        public bool SupportsSorting
        {
            get
            {
                return true;
            }
        }
    }
}
#pragma warning restore 1591
