/*
 * Holds a sortable, data-binding view of CurrentUserDeviceEntry items copied from a
 * CurrentUserDeviceEntryCollection, so a bound control can reorder them without touching the
 * source. The binding layer calls ApplySort with a property descriptor. The private ApplySort
 * matches the descriptor's name against SortableAttributes, sorts with the matching nested
 * comparer through Sort, and reverses the result for descending order. RemoveSort, or a null
 * descriptor, drops the current order by refilling from the source collection. Both public sort
 * calls then raise one Reset notification to the ListChanged subscribers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.Users
{
    public class CurrentUserDeviceEntrySortableCollection : List<CurrentUserDeviceEntry>, IBindingList
    {
        /// <summary>
        /// Orders entries by EntryID with null IDs first: two nulls compare equal, a null x gives
        /// -1 and a null y gives 1, and the values are compared only when both are set. The seven
        /// comparers after it follow the same rule for their own field.
        /// </summary>
        public class EntryIDComparer : Comparer<CurrentUserDeviceEntry>
        {
            public override int Compare( CurrentUserDeviceEntry x, CurrentUserDeviceEntry y )
            {
                if ( x.IsEntryIDNull && y.IsEntryIDNull )
                    return 0;
                else if ( x.IsEntryIDNull )
                    return -1;
                else if ( y.IsEntryIDNull )
                    return 1;
                else
                    return x.EntryID.CompareTo( y.EntryID );
            }
        }
        public class UserIDComparer : Comparer<CurrentUserDeviceEntry>
        {
            public override int Compare( CurrentUserDeviceEntry x, CurrentUserDeviceEntry y )
            {
                if ( x.IsUserIDNull && y.IsUserIDNull )
                    return 0;
                else if ( x.IsUserIDNull )
                    return -1;
                else if ( y.IsUserIDNull )
                    return 1;
                else
                    return x.UserID.CompareTo( y.UserID );
            }
        }
        public class VersionComparer : Comparer<CurrentUserDeviceEntry>
        {
            public override int Compare( CurrentUserDeviceEntry x, CurrentUserDeviceEntry y )
            {
                if ( x.IsVersionNull && y.IsVersionNull )
                    return 0;
                else if ( x.IsVersionNull )
                    return -1;
                else if ( y.IsVersionNull )
                    return 1;
                else
                    return x.Version.CompareTo( y.Version );
            }
        }
        public class IPAddressComparer : Comparer<CurrentUserDeviceEntry>
        {
            public override int Compare( CurrentUserDeviceEntry x, CurrentUserDeviceEntry y )
            {
                if ( x.IsIPAddressNull && y.IsIPAddressNull )
                    return 0;
                else if ( x.IsIPAddressNull )
                    return -1;
                else if ( y.IsIPAddressNull )
                    return 1;
                else
                    return x.IPAddress.CompareTo( y.IPAddress );
            }
        }
        public class MACAddressComparer : Comparer<CurrentUserDeviceEntry>
        {
            public override int Compare( CurrentUserDeviceEntry x, CurrentUserDeviceEntry y )
            {
                if ( x.IsMACAddressNull && y.IsMACAddressNull )
                    return 0;
                else if ( x.IsMACAddressNull )
                    return -1;
                else if ( y.IsMACAddressNull )
                    return 1;
                else
                    return x.MACAddress.CompareTo( y.MACAddress );
            }
        }
        public class LoginTimeComparer : Comparer<CurrentUserDeviceEntry>
        {
            public override int Compare( CurrentUserDeviceEntry x, CurrentUserDeviceEntry y )
            {
                if ( x.IsLoginTimeNull && y.IsLoginTimeNull )
                    return 0;
                else if ( x.IsLoginTimeNull )
                    return -1;
                else if ( y.IsLoginTimeNull )
                    return 1;
                else
                    return x.LoginTime.CompareTo( y.LoginTime );
            }
        }
        public class DeviceTypeComparer : Comparer<CurrentUserDeviceEntry>
        {
            public override int Compare( CurrentUserDeviceEntry x, CurrentUserDeviceEntry y )
            {
                if ( x.IsDeviceTypeNull && y.IsDeviceTypeNull )
                    return 0;
                else if ( x.IsDeviceTypeNull )
                    return -1;
                else if ( y.IsDeviceTypeNull )
                    return 1;
                else
                    return x.DeviceType.CompareTo( y.DeviceType );
            }
        }
        public class CTIMasterComparer : Comparer<CurrentUserDeviceEntry>
        {
            public override int Compare( CurrentUserDeviceEntry x, CurrentUserDeviceEntry y )
            {
                if ( x.IsCTIMasterNull && y.IsCTIMasterNull )
                    return 0;
                else if ( x.IsCTIMasterNull )
                    return -1;
                else if ( y.IsCTIMasterNull )
                    return 1;
                else
                    return x.CTIMaster.CompareTo( y.CTIMaster );
            }
        }

        /// <summary>
        /// Member names must equal the PropertyDescriptor names that ApplySort compares through
        /// ToString. ApplySort also loops from 0 to CTIMaster, so a new member must keep CTIMaster
        /// last or that loop bound must change.
        /// </summary>
        public enum SortableAttributes
        {
            EntryID,
            UserID,
            Version,
            IPAddress,
            MACAddress,
            LoginTime,
            DeviceType,
            CTIMaster
        }

        /// <summary>
        /// Source of the items. It is null when the parameterless constructor is used, and then
        /// refilling only empties the list.
        /// </summary>
        protected CurrentUserDeviceEntryCollection m_OrigCollection;
        /// <summary>
        /// Current sort column; null means unsorted, and the private ApplySort then restores source
        /// order.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;
        private ListSortDirection m_SortDirection;
        /// <summary>
        /// Backing delegate for the explicitly implemented ListChanged event; OnListChanged invokes
        /// it.
        /// </summary>
        private ListChangedEventHandler onListChanged;

        #region IBindingList Members

        event ListChangedEventHandler IBindingList.ListChanged
        {
            add { onListChanged += value ; }
            remove { onListChanged -= value ; }
        }

        /// <summary>
        /// One shared Reset argument with index -1, reused for every notification this class
        /// raises, which tells listeners to reread the whole list.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        #endregion
        public CurrentUserDeviceEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        /// <summary>
        /// Copies the source items right away, so the view starts in source order.
        /// </summary>
        internal CurrentUserDeviceEntrySortableCollection( CurrentUserDeviceEntryCollection EntryCollection )
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        #region IBindingList Members

        public bool AllowEdit
        {
            get { return true; }
        }

        public bool AllowNew
        {
            get { return true; }
        }

        public bool AllowRemove
        {
            get { return true; }
        }

        /// <summary>
        /// Reports true even before any sort has been applied.
        /// </summary>
        public bool IsSorted
        {
            get { return true; }
        }

        public ListSortDirection SortDirection
        {
            get { return m_SortDirection; }
        }

        public PropertyDescriptor SortProperty
        {
            get { return m_SortPropertyDescriptor; }
        }

        /// <summary>
        /// Reports false although ApplySort and RemoveSort raise Reset notifications; edits to
        /// single items raise nothing.
        /// </summary>
        public bool SupportsChangeNotification
        {
            get { return false; }
        }

        public bool SupportsSearching
        {
            get { return false; }
        }

        public bool SupportsSorting
        {
            get { return true; }
        }
        #endregion



        /// <summary>
        /// Rebuilds the list from the source collection in index order. Clear runs first, so
        /// entries added only to this view, such as through AddNew, are lost here.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            Clear();
            if ( m_OrigCollection == null )
                return;
            for ( int i = 0; i < m_OrigCollection.Count; i++ )
            {
                this.Add( m_OrigCollection[i] );
            }
        }

        /// <summary>
        /// Sorts ascending by the chosen field, using List.Sort with the matching comparer;
        /// descending order is left to the caller.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<CurrentUserDeviceEntry> comparer = null;
            switch ( sorting )
            {
                case SortableAttributes.EntryID:
                    comparer = new EntryIDComparer();
                    break;
                case SortableAttributes.UserID:
                    comparer = new UserIDComparer();
                    break;
                case SortableAttributes.Version:
                    comparer = new VersionComparer();
                    break;
                case SortableAttributes.IPAddress:
                    comparer = new IPAddressComparer();
                    break;
                case SortableAttributes.MACAddress:
                    comparer = new MACAddressComparer();
                    break;
                case SortableAttributes.LoginTime:
                    comparer = new LoginTimeComparer();
                    break;
                case SortableAttributes.DeviceType:
                    comparer = new DeviceTypeComparer();
                    break;
                case SortableAttributes.CTIMaster:
                    comparer = new CTIMasterComparer();
                    break;
            }

            this.Sort( comparer );
        }
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if ( onListChanged != null )
            {
                onListChanged( this, ev );
            }
        }

        #region IBindingList Members


        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Creates an entry with its defaults and appends it to this view only; this method does
        /// not add it to the source collection.
        /// </summary>
        public object AddNew()
        {
            CurrentUserDeviceEntry newEntry = new CurrentUserDeviceEntry();
            Add( newEntry );
            return newEntry;
        }
        /// <summary>
        /// Example: a descriptor named LoginTime with direction Descending matches index 5. It
        /// sorts ascending by LoginTimeComparer and then reverses, so entries with null login times
        /// end up last. A descriptor whose name matches no SortableAttributes member leaves the
        /// list as it is.
        /// </summary>
        private void ApplySort()
        {
            if ( m_SortPropertyDescriptor != null )
            {
                // CTIMaster+1 gives the member count, 8, so every enum value from 0 to 7 is tried.
                for ( int i = 0; i < (int)SortableAttributes.CTIMaster+1; i++ )
                {
                    if ( m_SortPropertyDescriptor.Name.Equals( ( (SortableAttributes)i ).ToString() ) )
                    {
                        this.Sort( (SortableAttributes)i );
                        if ( m_SortDirection == ListSortDirection.Descending )
                            this.Reverse();
                        break;
                    }
                }
            }
            else
                FillFromPrimaryCollection();
        }

        /// <summary>
        /// Stores the sort state before sorting, so SortProperty and SortDirection already report
        /// the new values when listeners handle the Reset event.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            OnListChanged( m_ResetEvent );
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Clearing the descriptor makes ApplySort refill from the source. That restores source
        /// order and drops any entries added only here; without a source the list ends up empty.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged( m_ResetEvent );
        }

        #endregion
    }
}
