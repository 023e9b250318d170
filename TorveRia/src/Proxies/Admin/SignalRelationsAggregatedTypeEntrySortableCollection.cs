using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.Admin
{
    /// <summary>
    /// A sortable and filterable set of SignalRelationsAggregatedTypeEntry
    /// </summary>
    public class SignalRelationsAggregatedTypeEntrySortableCollection : List<SignalRelationsAggregatedTypeEntry>,  
        IBindingList
    {
        #region members

        /// <summary>
        ///   The primary collection, this is a filtered sort-capable copy from
        /// </summary>
        protected SignalRelationsAggregatedTypePrimaryCollection m_OrigCollection;

        /// <summary>
        /// The current sort-descriptor
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;

        /// <summary>
        /// The current sort-direction
        /// </summary>
        private ListSortDirection m_SortDirection;

        #endregion


        #region constructors

        /// <summary>
        /// Construct an empty list
        /// </summary>
        public SignalRelationsAggregatedTypeEntrySortableCollection()
        {
            // With no primary collection, FillFromPrimaryCollection and RemoveSort just empty the
            // list.
            m_OrigCollection = null;
        }

        /// <summary>
        /// Construct a sort-capable copy of a primary collection
        /// </summary>
        /// <param name="EntryCollection">The primary collection to copy from</param>
        internal SignalRelationsAggregatedTypeEntrySortableCollection(SignalRelationsAggregatedTypePrimaryCollection EntryCollection)
        {
            // The primary collection reference must be kept, because removing the sort refills the
            // list from it.
            m_OrigCollection = EntryCollection;
            // Takes a snapshot of the current entries; later changes to the primary collection
            // only show up after another fill.
            FillFromPrimaryCollection();
        }
        #endregion constructors
        

        #region getters and setters

        /// <summary>
        /// Does the collection allow to edit entries (this is always true)
        /// </summary>
        public bool AllowEdit { get { return true; } }
        
        /// <summary>
        /// Does the collection allow to add entries (this is always true)
        /// </summary>
        public bool AllowNew { get { return true; } }
        
        /// <summary>
        /// Does the collection allow entries to be removed (this is always true)
        /// </summary>
        public bool AllowRemove { get { return true; } }
        
        /// <summary>
        /// Is the collection sorted right now
        /// </summary>
        public bool IsSorted { get { return true; } }

        /// <summary>
        /// The current sort direction
        /// </summary>
        public ListSortDirection SortDirection { get { return m_SortDirection; } }

        /// <summary>
        /// The current sort property
        /// </summary>
        public PropertyDescriptor SortProperty { get { return m_SortPropertyDescriptor; } }

        /// <summary>
        /// Does the collection support events on changes - defaults to false
        /// to minimize overhead (we only use this for sorting)
        /// </summary>
        public bool SupportsChangeNotification { get { return false; } }

        /// <summary>
        /// Does the collection support searching - not implemented, no use case
        /// </summary>
        public bool SupportsSearching { get { return false; } }

        /// <summary>
        /// Does the collection support sorting - is implemented
        /// </summary>
        public bool SupportsSorting { get { return true; } }

        /// <summary>
        /// The event handler for the ListChanged event
        /// </summary>
        /// <remarks>
        /// While this collection supports notification on changes,
        /// we do not intend to use it. Therefore SupportsChangeNotification
        /// returns false.
        /// </remarks>
        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// Handlers are stored even though SupportsChangeNotification reports false; they are
        /// raised only after ApplySort and RemoveSort.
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
        /// Re-usable ResetEventArgs to minimize GC Load (literally :-)
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        #endregion getters and setters







        /// <summary>
        /// Fills this list from the primary collection we were constructed with
        /// </summary>
        /// <remarks>
        /// If we have not been constructed with a primary collection, just
        /// clears this list.
        /// All data we have received from DM is in here
        /// </remarks>
        public virtual void FillFromPrimaryCollection()
        {
            // start with an empty list
            this.Clear();

            // check invariant
            if (null == m_OrigCollection)
                return;

            // add all primary entries
            for (int i = 0; i < m_OrigCollection.Count; i++)
                this.Add(m_OrigCollection[i]);
        }


        /// <summary>
        /// Sorts the list by a predefined sort order
        /// </summary>
        /// <param name="sorting">The attribute to sort by</param>
        public virtual void Sort(SortableAttributes sorting)
        {
            // determine comparer
            IComparer<SignalRelationsAggregatedTypeEntry> comparer = null;
            // Any value outside the enum falls back to a null comparer, so List.Sort uses
            // Comparer<T>.Default, which throws because the entry does not implement IComparable.
            if (sorting == SortableAttributes.UserId)
                comparer = new UserIdComparer();
            else if (sorting == SortableAttributes.GroupId)
                comparer = new GroupIdComparer();
            else if (sorting == SortableAttributes.Type)
                comparer = new TypeComparer();
            else if (sorting == SortableAttributes.SignalToUserId)
                comparer = new SignalToUserIdComparer();
            else if (sorting == SortableAttributes.SignalToGroupId)
                comparer = new SignalToGroupIdComparer();
            else if (sorting == SortableAttributes.SignalToSiteId)
                comparer = new SignalToSiteIdComparer();
            else if (sorting == SortableAttributes.SiteId)
                comparer = new SiteIdComparer();
            else
                comparer = null;

            // sort by that comparer
            base.Sort(comparer);
        }







        #region sort comparers

        /// <summary>
        /// The order of these values matters: ApplySort loops from UserId to SiteId by their
        /// integer values, and the names must match the property names in a PropertyDescriptor.
        /// </summary>
        public enum SortableAttributes
        {
            UserId,
            GroupId,
            Type,
            SignalToUserId,
            SignalToGroupId,
            SignalToSiteId,
            SiteId,
        }


        // Comparer
        public class UserIdComparer : Comparer<SignalRelationsAggregatedTypeEntry>
        {
            /// <summary>
            /// Compare by UserId
            /// </summary>
            /// <param name="x">the entry on the left</param>
            /// <param name="y">the entry on the right</param>
            /// <returns>-1 if left is lower than right, 0 if left is equal to right, or 1 if left is greater than right</returns>
            public override int Compare(SignalRelationsAggregatedTypeEntry x, SignalRelationsAggregatedTypeEntry y)
            {
                // Null fields sort first in ascending order. A null x or y entry itself, as
                // opposed to a null field, throws NullReferenceException.
                if (x.IsUserIdNull && y.IsUserIdNull)
                    return 0;
                else if (x.IsUserIdNull)
                    return -1;
                else if (y.IsUserIdNull)
                    return 1;
                else
                    return x.UserId.CompareTo(y.UserId);
            }
        }

        // Comparer
        public class GroupIdComparer : Comparer<SignalRelationsAggregatedTypeEntry>
        {
            /// <summary>
            /// Compare by GroupId
            /// </summary>
            /// <param name="x">the entry on the left</param>
            /// <param name="y">the entry on the right</param>
            /// <returns>-1 if left is lower than right, 0 if left is equal to right, or 1 if left is greater than right</returns>
            public override int Compare(SignalRelationsAggregatedTypeEntry x, SignalRelationsAggregatedTypeEntry y)
            {
                // Null GroupId sorts before any value; two nulls count as equal.
                if (x.IsGroupIdNull && y.IsGroupIdNull)
                    return 0;
                else if (x.IsGroupIdNull)
                    return -1;
                else if (y.IsGroupIdNull)
                    return 1;
                else
                    return x.GroupId.CompareTo(y.GroupId);
            }
        }

        // Comparer
        public class TypeComparer : Comparer<SignalRelationsAggregatedTypeEntry>
        {
            /// <summary>
            /// Compare by Type
            /// </summary>
            /// <param name="x">the entry on the left</param>
            /// <param name="y">the entry on the right</param>
            /// <returns>-1 if left is lower than right, 0 if left is equal to right, or 1 if left is greater than right</returns>
            public override int Compare(SignalRelationsAggregatedTypeEntry x, SignalRelationsAggregatedTypeEntry y)
            {
                // Entries made on the client always have a null Type, so they group together ahead
                // of entries from the server.
                if (x.IsTypeNull && y.IsTypeNull)
                    return 0;
                else if (x.IsTypeNull)
                    return -1;
                else if (y.IsTypeNull)
                    return 1;
                else
                    return x.Type.CompareTo(y.Type);
            }
        }

        // Comparer
        public class SignalToUserIdComparer : Comparer<SignalRelationsAggregatedTypeEntry>
        {
            /// <summary>
            /// Compare by SignalToUserId
            /// </summary>
            /// <param name="x">the entry on the left</param>
            /// <param name="y">the entry on the right</param>
            /// <returns>-1 if left is lower than right, 0 if left is equal to right, or 1 if left is greater than right</returns>
            public override int Compare(SignalRelationsAggregatedTypeEntry x, SignalRelationsAggregatedTypeEntry y)
            {
                // Null SignalToUserId sorts before any value; two nulls count as equal.
                if (x.IsSignalToUserIdNull && y.IsSignalToUserIdNull)
                    return 0;
                else if (x.IsSignalToUserIdNull)
                    return -1;
                else if (y.IsSignalToUserIdNull)
                    return 1;
                else
                    return x.SignalToUserId.CompareTo(y.SignalToUserId);
            }
        }

        // Comparer
        public class SignalToGroupIdComparer : Comparer<SignalRelationsAggregatedTypeEntry>
        {
            /// <summary>
            /// Compare by SignalToGroupId
            /// </summary>
            /// <param name="x">the entry on the left</param>
            /// <param name="y">the entry on the right</param>
            /// <returns>-1 if left is lower than right, 0 if left is equal to right, or 1 if left is greater than right</returns>
            public override int Compare(SignalRelationsAggregatedTypeEntry x, SignalRelationsAggregatedTypeEntry y)
            {
                // Null SignalToGroupId sorts before any value; two nulls count as equal.
                if (x.IsSignalToGroupIdNull && y.IsSignalToGroupIdNull)
                    return 0;
                else if (x.IsSignalToGroupIdNull)
                    return -1;
                else if (y.IsSignalToGroupIdNull)
                    return 1;
                else
                    return x.SignalToGroupId.CompareTo(y.SignalToGroupId);
            }
        }

        // Comparer
        public class SignalToSiteIdComparer : Comparer<SignalRelationsAggregatedTypeEntry>
        {
            /// <summary>
            /// Compare by SignalToSiteId
            /// </summary>
            /// <param name="x">the entry on the left</param>
            /// <param name="y">the entry on the right</param>
            /// <returns>-1 if left is lower than right, 0 if left is equal to right, or 1 if left is greater than right</returns>
            public override int Compare(SignalRelationsAggregatedTypeEntry x, SignalRelationsAggregatedTypeEntry y)
            {
                // Null SignalToSiteId sorts before any value; two nulls count as equal.
                if (x.IsSignalToSiteIdNull && y.IsSignalToSiteIdNull)
                    return 0;
                else if (x.IsSignalToSiteIdNull)
                    return -1;
                else if (y.IsSignalToSiteIdNull)
                    return 1;
                else
                    return x.SignalToSiteId.CompareTo(y.SignalToSiteId);
            }
        }

        // Comparer
        public class SiteIdComparer : Comparer<SignalRelationsAggregatedTypeEntry>
        {
            /// <summary>
            /// Compare by SiteId
            /// </summary>
            /// <param name="x">the entry on the left</param>
            /// <param name="y">the entry on the right</param>
            /// <returns>-1 if left is lower than right, 0 if left is equal to right, or 1 if left is greater than right</returns>
            public override int Compare(SignalRelationsAggregatedTypeEntry x, SignalRelationsAggregatedTypeEntry y)
            {
                // Null SiteId sorts before any value; two nulls count as equal.
                if (x.IsSiteIdNull && y.IsSiteIdNull)
                    return 0;
                else if (x.IsSiteIdNull)
                    return -1;
                else if (y.IsSiteIdNull)
                    return 1;
                else
                    return x.SiteId.CompareTo(y.SiteId);
            }
        }
        #endregion sort comparers




        /// <summary>
        /// This just raises the ListChanged event if it is bound by somebody
        /// </summary>
        /// <param name="ev">The arguments for the event handler</param>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            // The null check matters because nothing may be bound, and raising a null delegate
            // would throw.
            if (null != this.onListChanged)
                this.onListChanged(this, ev);
        }







        #region implicit IBindingList interface implementations
        /// <summary>
        /// Apply the sort order from the current m_SortPropertyDescriptor.
        /// If this is set to null, just fall back to an unsorted list (ordered
        /// the same way the primary collection does)
        /// </summary>
        private void ApplySort()
        {
            // do we sort?
            if (null == m_SortPropertyDescriptor)
                FillFromPrimaryCollection();
            else
            {
                // find property, that we support
                for (int i = (int)SortableAttributes.UserId; i <= (int)SortableAttributes.SiteId; i++)
                if (m_SortPropertyDescriptor.Name.Equals(((SortableAttributes)i).ToString()))
                {
                    // sort
                    Sort((SortableAttributes)i);

                    // only sort with major objects, the rest just relies on the order of the major objects
                    if (m_SortDirection == ListSortDirection.Descending)
                    {
                        // Descending order comes from reversing the ascending result, so nulls end
                        // up last and equal keys swap their relative order. List.Sort is not
                        // stable anyway.
                        this.Reverse();
                    }

                    // done
                    break;
                }
            }
        }





        #region not-yet-implemented IBindingList methods

        /// <summary>
        /// Calling this throws, so callers must not rely on an index being kept.
        /// </summary>
        public void AddIndex(PropertyDescriptor property)
        {
            // Throws whenever it is called.
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        #endregion not-yet-implemented IBindingList methods




        #region implemented IBindingList methods

        /// <summary>
        /// Add a new instance to the collection, add it to our list as well.
        /// </summary>
        /// <returns>A new entry instance (an SignalRelationsAggregatedTypeEntry instance)</returns>
        public object AddNew()
        {
            // create a new entry
            SignalRelationsAggregatedTypeEntry oNewRow = new SignalRelationsAggregatedTypeEntry();

            // add it it to our list
            this.Add(oNewRow);

            // return the new instance
            return oNewRow;
        }

        /// <summary>
        /// Apply and immediately executes a sorting property and direction
        /// </summary>
        /// <param name="property">The PropertyDescriptor to apply sort on</param>
        /// <param name="direction">Sort ascending or descending</param>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            // remember the sorting parameters

            m_SortPropertyDescriptor = property;
            // Stored first, because the ApplySort call below reads both fields.
            m_SortDirection = direction;

            // do the sorting
            ApplySort();

            // notify subscribed clients
            this.OnListChanged(m_ResetEvent);
        }



        /// <summary>
        /// Find an item within the collection, currently unimplemented
        /// since we don't have a use case for it.
        /// </summary>
        /// <param name="property">ignored</param>
        /// <param name="key">ignored</param>
        /// <returns>nothing, always throws</returns>
        public int Find(PropertyDescriptor property, object key)
        {
            // Throws whenever it is called; SupportsSearching reports false to match this.
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Calling this throws as well.
        /// </summary>
        public void RemoveIndex(PropertyDescriptor property)
        {
            // Throws whenever it is called.
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Remove a sort index (presumably the current one)
        /// </summary>
        public void RemoveSort()
        {
            // reset sort-memebers
            m_SortPropertyDescriptor = null;

            // do the sort
            ApplySort();

            // notify clients
            this.OnListChanged(m_ResetEvent);
        }

        #endregion implemented IBindingList methods






        #endregion implicit IBindingList interface implementations   
 
  
    }
}
