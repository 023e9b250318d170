using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.PortBundle
{
    /// <summary>
    /// Special collection for filtering and sorting functionality.
    /// IMPORTANT: All functions and properties should only act on this collection - not on the data collection.
    /// </summary>
    public class PublishedItemEntrySortableCollection : List<PublishedItemEntry>, IBindingList
    {
        #region FIELDS
        /// <summary>
        /// Reference to original data collection.
        /// </summary>
        protected PublishedItemEntryCollection m_OrigCollection = null;
        PropertyDescriptor m_SortPropertyDescriptor = null;
        ListSortDirection m_SortDirection = ListSortDirection.Ascending;
        private ListChangedEventHandler onListChanged = null;

        /// <summary> 
        /// Event that is raised when a bindable property is changed.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add
            {
                this.onListChanged += value;
            }
            remove
            {
                this.onListChanged -= value;
            }
        }

        /// <summary>
        /// One reset event is shared for every notification. Bound lists must reread the whole
        /// list.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public PublishedItemEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        internal PublishedItemEntrySortableCollection(PublishedItemEntryCollection EntryCollection)
        {
            m_OrigCollection = (PublishedItemEntryCollection)EntryCollection;
            FillFromPrimaryCollection();
        }
        #endregion

        #region PROPERTIES
        // properties introduced by IBindingList

        /// <summary>
        /// Determines whether the members of the list can be updated.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Determines weather adding members to the list is allowed.
        /// </summary>
        public bool AllowNew
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Determines whether members in the adapter can be removed from the list.
        /// </summary>
        public bool AllowRemove
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Determines whether the members of the list are sorted.
        /// </summary>
        public bool IsSorted
        {
            // Always reported as sorted, even before any sort has been applied.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the direction of the current sort. ListSortDirection.Ascending or ListSortDirection.Descending.
        /// </summary>
        public ListSortDirection SortDirection
        {
            get
            {
                return this.m_SortDirection;
            }
        }

        /// <summary>
        /// Gets the <see cref="PropertyDescriptor"/> that is being used for sorting.
        /// </summary>
        public PropertyDescriptor SortProperty
        {
            get
            {
                return this.m_SortPropertyDescriptor;
            }
        }

        /// <summary>
        /// Determines whether the collection supports change notifications.
        /// </summary>
        public bool SupportsChangeNotification
        {
            // Item-level changes are not raised. Only sort changes raise a reset.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true if the list supports searching using the Find() method (else returns false).
        /// </summary>
        public bool SupportsSearching
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Determines whether the list supports sorting.
        /// </summary>
        public bool SupportsSorting
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Fills this collection from the primary collection (which is parameter of the constructor).
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            Clear();

            if (m_OrigCollection == null) return;

            for (int i = 0; i < m_OrigCollection.Count; i++)
            {
                Add(m_OrigCollection[i]);
            }
        }
        #endregion
        #region EVENTHANDLER
        /// <summary>
        /// Notifies the collection if a property has changed.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (this.onListChanged != null)
            {
                this.onListChanged(this, ev);
            }
        }
        #endregion

        #region Comparer Classes
        #region PortIDComparer
        public class PortIDComparer : Comparer<PublishedItemEntry>
        {
            /// <summary>
            /// Standard generic Compare function. Compares two instances.
            /// Return -1, if x &lt; y; 0 if x == y; 1 if x &gt; y.
            /// </summary>
            /// <param name="x">How should order be compared?</param>
            /// <param name="y">How should order be compared?</param>
            /// <returns>The standard true and false values are interpreted. 
            /// For more details see typical compare functions in MS-documentation.</returns>
            public override int Compare(PublishedItemEntry x, PublishedItemEntry y)
            {
                #region any null for comparison?
                if (x.IsPortIDNull && y.IsPortIDNull) return 0;
                if (x.IsPortIDNull) return -1;
                if (y.IsPortIDNull) return 1;
                #endregion

                return (x.PortID.CompareTo(y.PortID));
            }
        }
        #endregion
        #region ItemTypeComparer
        public class ItemTypeComparer : Comparer<PublishedItemEntry>
        {
            /// <summary>
            /// Standard generic Compare function. Compares two instances.
            /// Return -1, if x &lt; y; 0 if x == y; 1 if x &gt; y.
            /// </summary>
            /// <param name="x">How should order be compared?</param>
            /// <param name="y">How should order be compared?</param>
            /// <returns>The standard true and false values are interpreted. 
            /// For more details see typical compare functions in MS-documentation.</returns>
            public override int Compare(PublishedItemEntry x, PublishedItemEntry y)
            {
                #region any null for comparison?
                if (x.IsItemTypeNull && y.IsItemTypeNull) return 0;
                if (x.IsItemTypeNull) return -1;
                if (y.IsItemTypeNull) return 1;
                #endregion

                return (x.ItemType.CompareTo(y.ItemType));
            }
        }
        #endregion
        #region ItemIDComparer
        public class ItemIDComparer : Comparer<PublishedItemEntry>
        {
            /// <summary>
            /// Standard generic Compare function. Compares two instances.
            /// Return -1, if x &lt; y; 0 if x == y; 1 if x &gt; y.
            /// </summary>
            /// <param name="x">How should order be compared?</param>
            /// <param name="y">How should order be compared?</param>
            /// <returns>The standard true and false values are interpreted. 
            /// For more details see typical compare functions in MS-documentation.</returns>
            public override int Compare(PublishedItemEntry x, PublishedItemEntry y)
            {
                #region any null for comparison?
                if (x.IsItemIDNull && y.IsItemIDNull) return 0;
                if (x.IsItemIDNull) return -1;
                if (y.IsItemIDNull) return 1;
                #endregion

                return (x.ItemID.CompareTo(y.ItemID));
            }
        }
        #endregion
        #region PublishedItemIDComparer
        public class PublishedItemIDComparer : Comparer<PublishedItemEntry>
        {
            /// <summary>
            /// Standard generic Compare function. Compares two instances.
            /// Return -1, if x &lt; y; 0 if x == y; 1 if x &gt; y.
            /// </summary>
            /// <param name="x">How should order be compared?</param>
            /// <param name="y">How should order be compared?</param>
            /// <returns>The standard true and false values are interpreted. 
            /// For more details see typical compare functions in MS-documentation.</returns>
            public override int Compare(PublishedItemEntry x, PublishedItemEntry y)
            {
                #region any null for comparison?
                if (x.IsPublishedItemIDNull && y.IsPublishedItemIDNull) return 0;
                if (x.IsPublishedItemIDNull) return -1;
                if (y.IsPublishedItemIDNull) return 1;
                #endregion

                return (x.PublishedItemID.CompareTo(y.PublishedItemID));
            }
        }
        #endregion
        #endregion
        #region Sorting
        /// <summary>
        /// Dummy values to cover all usefull sortable properties
        /// </summary>
        public enum SortableAttributes
        {
            PortID = 0,
            ItemType = 1,
            ItemID = 2,
            PublishedItemID = 3,
        }


        /// <summary>
        /// Sorts the collection by specified attribute.
        /// </summary>
        /// <param name="sorting"></param>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<PublishedItemEntry> aComparer = null;
            if (sorting == SortableAttributes.PortID) aComparer = new PortIDComparer();
            else if (sorting == SortableAttributes.ItemType) aComparer = new ItemTypeComparer();
            else if (sorting == SortableAttributes.ItemID) aComparer = new ItemIDComparer();
            else if (sorting == SortableAttributes.PublishedItemID) aComparer = new PublishedItemIDComparer();
            base.Sort(aComparer);
        }
        #endregion
        #region IBINDINGLIST
        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// New entries go into this view only, not into the source collection, so they are not
        /// saved.
        /// </summary>
        public object AddNew()
        {
            PublishedItemEntry NewEntry = new PublishedItemEntry();
            this.Add(NewEntry);
            return NewEntry;
        }

        /// <summary>
        /// Sorts the list in specified order.
        /// </summary>
        /// <param name="property"><see cref="PropertyDescriptor"/>.</param>
        /// <param name="direction">Ascending, Descending.</param>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            #region define new sortfunctions
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;
            ApplySort();
            OnListChanged(m_ResetEvent);
            #endregion
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Removes sorting from the list and resets the list to the original state.
        /// </summary>
        public void RemoveSort()
        {
            #region reset sorting
            this.m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
            #endregion
        }
        #endregion

        /// <summary>
        /// Sorts the collection by the current sort property.
        /// </summary>
        private void ApplySort()
        {
            if (this.m_SortPropertyDescriptor == null)
            {
                this.FillFromPrimaryCollection();
                return;
            }

            SortableAttributes Sorting = SortableAttributes.PortID;

            if (this.m_SortPropertyDescriptor.Name.Equals(SortableAttributes.PortID.ToString())) Sorting = SortableAttributes.PortID;
            else if (this.m_SortPropertyDescriptor.Name.Equals(SortableAttributes.ItemType.ToString())) Sorting = SortableAttributes.ItemType;
            else if (this.m_SortPropertyDescriptor.Name.Equals(SortableAttributes.ItemID.ToString())) Sorting = SortableAttributes.ItemID;
            else if (this.m_SortPropertyDescriptor.Name.Equals(SortableAttributes.PublishedItemID.ToString())) Sorting = SortableAttributes.PublishedItemID;
            else return;
    
            this.Sort(Sorting);

            // The reverse also flips the order of equal keys, and of unset values, which then come
            // last.
            if (m_SortDirection == ListSortDirection.Descending) this.Reverse();
        }
    }
} // end namespace
