using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

namespace TorveRia.Proxies.Admin
{
    /// <summary>
    /// same as UsedSubstitutionNumberEntryCollection, but implementing IBindingList for better sorting
    /// support
    /// </summary>
    public class UsedSubstitutionNumberEntrySortableCollection : List<UsedSubstitutionNumberEntry>, IBindingList
    {
        /// <summary>
        /// Enumeration to determine the sorting attribute.
        /// </summary>
        public enum SortableAttributes
        {
            /// <summary>
            /// ApplySort matches these names as text against PropertyDescriptor.Name and walks them
            /// from UserID to Number by value. Renaming or reordering them changes which binding
            /// properties can be sorted.
            /// </summary>
            UserID,
            GroupID,
            Number,
        };

        /// <summary>
        /// member to store the original collection to reinitialized this collection
        /// </summary>
        protected UsedSubstitutionNumberPrimaryCollection m_OrigCollection;

        /// <summary>
        /// Descriptor for the current sorting
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;

        /// <summary>
        /// Sorting direction, ascending or descending
        /// </summary>
        private ListSortDirection m_SortDirection;
        
        /// <summary>
        /// Eventhandler to the attached clients
        /// </summary>
        private ListChangedEventHandler onListChanged;

        /// <summary>
        /// Event helper indicating all the collection has changed
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        /// <summary>
        /// Initialize a new instance of the sortiable collection.
        /// </summary>
        public UsedSubstitutionNumberEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        /// <summary>
        /// Initialize a new instance of the sortable collection for a given primary collection entries.
        /// </summary>
        /// <param name="EntryCollection">Collection to fetch the entries from.</param>
        internal UsedSubstitutionNumberEntrySortableCollection(
            UsedSubstitutionNumberPrimaryCollection EntryCollection)
        {
            // Only the reference is kept, so FillFromPrimaryCollection and RemoveSort always
            // reload from the primary collection's current contents.
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        /// <summary>
        /// Inherited from IBindingList, returns always true
        /// </summary>
        public bool AllowEdit
        {
            get{ return true; }
        }

        /// <summary>
        /// Inherited from IBindingList, returns always true
        /// </summary>
        public bool AllowNew
        {
            get{ return true; }
        }

        /// <summary>
        /// Inherited from IBindingList
        /// </summary>
        public bool AllowRemove
        {
            get { return true; }
        }

        /// <summary>
        /// Inherited from IBindingList
        /// </summary>
        public bool IsSorted
        {
            // Always true, even when SortProperty is null after RemoveSort.
            get { return true; }
        }

        /// <summary>
        /// Inherited from IBindingList
        /// </summary>
        public ListSortDirection SortDirection
        {
            get{ return m_SortDirection; }
        }

        /// <summary>
        /// Inherited from IBindingList
        /// </summary>
        public PropertyDescriptor SortProperty
        {
            get{ return m_SortPropertyDescriptor; }
        }

        /// <summary>
        /// Inherited from IBindingList, returns always false
        /// </summary>
        public bool SupportsChangeNotification
        {
            get{ return false; }
        }

        /// <summary>
        /// Inherited from IBindingList, returns always false
        /// </summary>
        public bool SupportsSearching
        {
            get{ return false; }
        }

        /// <summary>
        /// Inherited from IBindingList, returns always true
        /// </summary>
        public bool SupportsSorting
        {
            get{ return true; }
        }

        /// <summary>
        /// Fills this collection from the primary collection, only if this external originated from
        /// another collection. In the other case, this method does nothing.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            // Cleared first, so with no primary collection the result is an empty list, and
            // entries added through AddNew are dropped.
            Clear();
            if(null == m_OrigCollection)
            {
                return;
            }

            for(int i = 0; i < m_OrigCollection.Count; i++)
            {
                // The entries are shared with the primary collection, not copied. Edits to an
                // entry show in both collections, but adding or removing here does not change the
                // primary collection.
                Add(m_OrigCollection[i]);
            }
        }

        /// <summary>
        /// Method to sort the collection.
        /// </summary>
        /// <param name="sorting">sorting attribute to apply</param>
        public virtual void Sort(SortableAttributes sorting)
        {
            // Every enum member gets a comparer. A cast value outside the enum leaves comp null,
            // and List.Sort then uses the default comparer.
            IComparer<UsedSubstitutionNumberEntry> comp = null;

            if (SortableAttributes.UserID == sorting)
            {
                comp = new UserIDComparer();
            }
            else if (SortableAttributes.GroupID == sorting)
            {
                comp = new GroupIDComparer();
            }
            else if (SortableAttributes.Number == sorting)
            {
                comp = new NumberComparer();
            }

            // List.Sort is unstable, so entries with equal keys, including all entries with a null
            // key, may change their relative order on each sort.
            base.Sort(comp);
        }

        /// <summary>
        /// IBindingList member
        /// </summary>
        /// <param name="property">Ignored</param>
        public void AddIndex(PropertyDescriptor property)
        {
        }

        /// <summary>
        /// IBindingList member
        /// </summary>
        /// <returns>The newly added entry</returns>
        public object AddNew()
        {
            UsedSubstitutionNumberEntry entry = new UsedSubstitutionNumberEntry();
            // The new entry goes to the end of the list and is not placed by the current sort
            // order.
            Add(entry);
            return entry;
        }

        /// <summary>
        /// IBindingList member
        /// </summary>
        /// <param name="property">Sort property</param>
        /// <param name="direction">Sort direction</param>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            // The sort happens before the reset event, so bound controls reload only after the
            // list is already in its new order.
            ApplySort();

            OnListChanged(m_ResetEvent);  
        }

        /// <summary>
        /// IBindingList member, searching is not supported
        /// </summary>
        /// <param name="property">Ignored</param>
        /// <param name="key">Ignored</param>
        /// <returns>Ignored</returns>
        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException("Searching is not supported.");
        }

        /// <summary>
        /// IBindingList member
        /// </summary>
        /// <param name="property">Ignored</param>
        public void RemoveIndex(PropertyDescriptor property)
        {
        }

        /// <summary>
        /// IBindingList member
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            // With no sort property, ApplySort reloads the primary collection's order instead of
            // restoring any earlier order.
            ApplySort();

            OnListChanged(m_ResetEvent);
        }
        
        /// <summary>
        /// Eventhandler method to indicate that the collection has changed
        /// </summary>
        /// <param name="ev"></param>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
            {
                onListChanged(this, ev); 
            }
        }
        
        /// <summary>
        /// Internal representation for ApplySort
        /// </summary>
        private void ApplySort()
        {
            // A null descriptor means no sort, and the list reverts to the primary collection's
            // order.
            if(null == m_SortPropertyDescriptor)
            {
                FillFromPrimaryCollection();
                return;
            }

            for(SortableAttributes sa = SortableAttributes.UserID; 
                sa <= SortableAttributes.Number;
                sa++)
            {
                // The comparison is exact and case sensitive. A property whose name matches no
                // enum member leaves the list as it is, with no error.
                if(m_SortPropertyDescriptor.Name.Equals(sa.ToString()))
                {
                    Sort(sa);
                    if(ListSortDirection.Descending == m_SortDirection)
                    {
                        // Descending is the ascending sort reversed, so entries with a null key,
                        // which sort first when ascending, end up last.
                        Reverse();
                    }
                    
                    break;
                }
            }
            
        }

        /// <summary>
        /// Implemented explicitly, so handlers can only be attached through an IBindingList
        /// reference.
        /// </summary>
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
        /// IComparer to sort the list by UserID.
        /// </summary>
        public class UserIDComparer : Comparer<UsedSubstitutionNumberEntry>
        {
            /// <summary>
            /// The implemented compare method.
            /// </summary>
            /// <param name="x">First number to compare</param>
            /// <param name="y">Second number to compare</param>
            /// <returns>1, 0, -1 dfor diffrent sorting</returns>
            public override int Compare(UsedSubstitutionNumberEntry x, UsedSubstitutionNumberEntry y)
            {
                // A null key sorts before every set key, and two null keys compare as equal.
                if (x.IsUserIDNull && y.IsUserIDNull)
                {
                    return 0;
                }

                if (x.IsUserIDNull)
                {
                    return -1;
                }

                if (y.IsUserIDNull)
                {
                    return 1;
                }
            
                return x.UserID.CompareTo(y.UserID);
           }
        }

        /// <summary>
        /// IComparer to sort the list by GroupID.
        /// </summary>
        public class GroupIDComparer : Comparer<UsedSubstitutionNumberEntry>
        {
            /// <summary>
            /// The implemented compare method.
            /// </summary>
            /// <param name="x">First number to compare</param>
            /// <param name="y">Second number to compare</param>
            /// <returns>1, 0, -1 dfor diffrent sorting</returns>
            public override int Compare(UsedSubstitutionNumberEntry x, UsedSubstitutionNumberEntry y)
            {
                // A null key sorts before every set key, and two null keys compare as equal, as in
                // UserIDComparer.
                if (x.IsGroupIDNull && y.IsGroupIDNull)
                {
                    return 0;
                }

                if (x.IsGroupIDNull)
                {
                    return -1;
                }

                if (y.IsGroupIDNull)
                {
                    return 1;
                }

                return x.GroupID.CompareTo(y.GroupID);
            }
        }

        /// <summary>
        /// IComparer to sort the list by Number.
        /// </summary>
        public class NumberComparer : Comparer<UsedSubstitutionNumberEntry>
        {
            /// <summary>
            /// The implemented compare method.
            /// </summary>
            /// <param name="x">First number to compare</param>
            /// <param name="y">Second number to compare</param>
            /// <returns>1, 0, -1 dfor diffrent sorting</returns>
            public override int Compare(UsedSubstitutionNumberEntry x, UsedSubstitutionNumberEntry y)
            {
                // A null number sorts before every set number. The CompareTo below depends on the
                // Number type, which is not shown here.
                if (x.IsNumberNull && y.IsNumberNull)
                {
                    return 0;
                }

                if (x.IsNumberNull)
                {
                    return -1;
                }

                if (y.IsNumberNull)
                {
                    return 1;
                }

                return x.Number.CompareTo(y.Number);
            }
        }
    }
}
