namespace TorveRia.Proxies.IppbxServer
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Sortable, bindable copy of a primary collection of current user device entries.
    /// </summary>
    public class CurrentUserDeviceEntrySortableCollection : List<CurrentUserDeviceEntry>, System.ComponentModel.IBindingList
    {
        /// <summary>
        /// A direct reference to the original collection
        /// </summary>
        protected CurrentUserDevicePrimaryCollection m_OrigCollection = null;       // Direct reference to original collection

        /// <summary>
        /// Stays null until ApplySort is called with a descriptor and is reset to null by
        /// RemoveSort; while null, ApplySort only refills from the primary collection in its
        /// original order.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;                        // Last applied sort property descriptor (null if none applied)
        /// <summary>
        /// Only read when a descriptor is set; Descending reverses the list after the ascending
        /// sort.
        /// </summary>
        private ListSortDirection m_SortDirection;                                  // Last applied sort direction

        /// <summary>
        /// Event raised whenever a list has been changed
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            // The interface event is implemented explicitly, so subscribers are only reachable
            // through an IBindingList reference, such as a binding source.
            add      { onListChanged += value; }
            remove   { onListChanged -= value; }
        }                                                                           // This event should be raised by this class whenever the list has been changed.

        /// <summary>
        /// Stays null until a binder subscribes, which is why OnListChanged checks it before
        /// raising.
        /// </summary>
        private ListChangedEventHandler onListChanged = null;
        /// <summary>
        /// One instance is shared by every reset notification; NewIndex -1 means the whole list
        /// changed and no single position is meant.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        /// <summary>
        /// Constructor for empty collection
        /// </summary>
        public CurrentUserDeviceEntrySortableCollection()
        {
            // With no primary collection, FillFromPrimaryCollection only clears, so RemoveSort on
            // this instance empties the list.
            m_OrigCollection = null;
        }

        // Constructor called internally to create a copy of an original collection

        internal CurrentUserDeviceEntrySortableCollection(CurrentUserDevicePrimaryCollection EntryCollection)
        {
            // The reference is kept, not copied, so later refills reflect whatever the primary
            // collection holds at that time.
            m_OrigCollection = EntryCollection;
            // The copy is filled at once, so the new instance holds the primary entries in their
            // original order before any sort.
            FillFromPrimaryCollection();
        }

        // IBindingList implementation

        // Editing and enumeration members

        /// <summary>
        /// Always returns true.
        /// </summary>
        public bool AllowEdit
        {
            get {return true;}
        }

        /// <summary>
        /// Always returns true.
        /// </summary>
        public bool AllowNew
        {
            get {return true;}
        }

        /// <summary>
        /// Always returns true.
        /// </summary>
        public bool AllowRemove
        {
            get {return true;}
        }

        // Sorting members

        /// <summary>
        /// Always returns true.
        /// </summary>
        public bool IsSorted
        {
            // Reports true even before any sort has been applied, when SortProperty is still null.
            get {return true;}
        }

        /// <summary>
        /// Direction of last sort
        /// </summary>
        public ListSortDirection SortDirection
        {
            get {return m_SortDirection;}
        }

        /// <summary>
        /// Sort property descriptor used for last sort.
        /// </summary>
        public PropertyDescriptor SortProperty
        {
            get {return m_SortPropertyDescriptor;}
        }

        // Change notification members

        /// <summary>
        /// Allways returns false. No change notification required for sorting.
        /// </summary>
        public bool SupportsChangeNotification
        {
            // With false, binders do not expect ListChanged for single item edits; only ApplySort
            // and RemoveSort raise it, and always as a full reset.
            get {return false;}
        }

        /// <summary>
        /// Always returns false. No searching supported.
        /// </summary>
        public bool SupportsSearching
        {
            get {return false;}
        }

        /// <summary>
        /// Always returns true. This collection supports sorting.
        /// </summary>
        public bool SupportsSorting
        {
            get {return true;}
        }


        /// <summary>
        /// Fills the collection from primary collection.
        /// </summary>
        public virtual void FillFromPrimaryCollection() 
        {   
            // Clearing first means items added with AddNew or edited in this copy are dropped on
            // every refill, including on RemoveSort.
            Clear();
            if (m_OrigCollection == null) 
                return;

            // The "as" cast turns any item that is not a CurrentUserDeviceEntry into a null entry
            // instead of throwing.
            for (int inLoop = 0; inLoop < m_OrigCollection.Count; inLoop++)
                Add(m_OrigCollection[inLoop] as CurrentUserDeviceEntry); 
        }

        // Methods

        /// <summary>
        /// The different Attributes that can be used for Sorting
        /// </summary>

        public enum SortableAttributes
        {
            /// <summary>
            /// The EntryID Attribute
            /// </summary>
            EntryID,
            /// <summary>
            /// The UserID Attribute
            /// </summary>
            UserID,
            /// <summary>
            /// The Version Attribute
            /// </summary>
            Version,
            /// <summary>
            /// The IPAddress Attribute
            /// </summary>
            IPAddress,
            /// <summary>
            /// The MACAddress Attribute
            /// </summary>
            MACAddress,
            /// <summary>
            /// The LoginTime Attribute
            /// </summary>
            LoginTime,
            /// <summary>
            /// The DeviceType Attribute
            /// </summary>
            DeviceType,
            /// <summary>
            /// The CTIMaster Attribute
            /// </summary>
            CTIMaster,
            /// <summary>
            /// The Server Attribute
            /// </summary>
            Server,
            /// <summary>
            /// The LastSignOfLife Attribute
            /// </summary>
            LastSignOfLife
        }

        /// <summary>
        /// Sorts the collection by an Attribute
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            // An enum value outside the listed cases leaves comp null, and List.Sort then falls
            // back to the default comparer for the entry type.
            IComparer<CurrentUserDeviceEntry> comp = null;
            switch(sorting)
            {
                case SortableAttributes.EntryID:
                    comp = new EntryIDComparer();
                    break;
                case SortableAttributes.UserID:
                    comp = new UserIDComparer();
                    break;
                case SortableAttributes.Version:
                    comp = new VersionComparer();
                    break;
                case SortableAttributes.IPAddress:
                    comp = new IPAddressComparer();
                    break;
                case SortableAttributes.MACAddress:
                    comp = new MACAddressComparer();
                    break;
                case SortableAttributes.LoginTime:
                    comp = new LoginTimeComparer();
                    break;
                case SortableAttributes.DeviceType:
                    comp = new DeviceTypeComparer();
                    break;
                case SortableAttributes.CTIMaster:
                    comp = new CTIMasterComparer();
                    break;
                case SortableAttributes.Server:
                    comp = new ServerComparer();
                    break;
                case SortableAttributes.LastSignOfLife:
                    comp = new LastSignOfLifeComparer();
                    break;
                default:
                    break;
            }
            // List.Sort is unstable, so entries with equal keys, including two null keys, may come
            // out in any order.
            base.Sort(comp);
        }
    
        /// <summary>
        /// Comparer for the attribute EntryID
        /// </summary>
        public class EntryIDComparer : Comparer<CurrentUserDeviceEntry>
        {
            /// <summary>
            /// Compares two entries using the attribute EntryID
            /// </summary>
            public override int Compare(CurrentUserDeviceEntry x, CurrentUserDeviceEntry y)
            {
                // In all comparers a null value sorts before any non-null value, so ascending puts
                // nulls first and descending, done by reversing, puts them last.
                if (x.IsEntryIDNull && y.IsEntryIDNull)
                    return 0;
                else if (x.IsEntryIDNull)
                    return -1; //x is "less"
                else if (y.IsEntryIDNull)
                    return 1;
                else
                    return x.EntryID.CompareTo(y.EntryID);
            }
        }

        /// <summary>
        /// Comparer for the attribute UserID
        /// </summary>
        public class UserIDComparer : Comparer<CurrentUserDeviceEntry>
        {
            /// <summary>
            /// Compares two entries using the attribute UserID
            /// </summary>
            public override int Compare(CurrentUserDeviceEntry x, CurrentUserDeviceEntry y)
            {
                if (x.IsUserIDNull && y.IsUserIDNull)
                    return 0;
                else if (x.IsUserIDNull)
                    return -1; //x is "less"
                else if (y.IsUserIDNull)
                    return 1;
                else
                    return x.UserID.CompareTo(y.UserID);
            }
        }

        /// <summary>
        /// Comparer for the attribute Version
        /// </summary>
        public class VersionComparer : Comparer<CurrentUserDeviceEntry>
        {
            /// <summary>
            /// Compares two entries using the attribute Version
            /// </summary>
            public override int Compare(CurrentUserDeviceEntry x, CurrentUserDeviceEntry y)
            {
                if (x.IsVersionNull && y.IsVersionNull)
                    return 0;
                else if (x.IsVersionNull)
                    return -1; //x is "less"
                else if (y.IsVersionNull)
                    return 1;
                else
                    return x.Version.CompareTo(y.Version);
            }
        }

        /// <summary>
        /// Comparer for the attribute IPAddress
        /// </summary>
        public class IPAddressComparer : Comparer<CurrentUserDeviceEntry>
        {
            /// <summary>
            /// Compares two entries using the attribute IPAddress
            /// </summary>
            public override int Compare(CurrentUserDeviceEntry x, CurrentUserDeviceEntry y)
            {
                if (x.IsIPAddressNull && y.IsIPAddressNull)
                    return 0;
                else if (x.IsIPAddressNull)
                    return -1; //x is "less"
                else if (y.IsIPAddressNull)
                    return 1;
                else
                    return x.IPAddress.CompareTo(y.IPAddress);
            }
        }

        /// <summary>
        /// Comparer for the attribute MACAddress
        /// </summary>
        public class MACAddressComparer : Comparer<CurrentUserDeviceEntry>
        {
            /// <summary>
            /// Compares two entries using the attribute MACAddress
            /// </summary>
            public override int Compare(CurrentUserDeviceEntry x, CurrentUserDeviceEntry y)
            {
                if (x.IsMACAddressNull && y.IsMACAddressNull)
                    return 0;
                else if (x.IsMACAddressNull)
                    return -1; //x is "less"
                else if (y.IsMACAddressNull)
                    return 1;
                else
                    return x.MACAddress.CompareTo(y.MACAddress);
            }
        }

        /// <summary>
        /// Comparer for the attribute LoginTime
        /// </summary>
        public class LoginTimeComparer : Comparer<CurrentUserDeviceEntry>
        {
            /// <summary>
            /// Compares two entries using the attribute LoginTime
            /// </summary>
            public override int Compare(CurrentUserDeviceEntry x, CurrentUserDeviceEntry y)
            {
                if (x.IsLoginTimeNull && y.IsLoginTimeNull)
                    return 0;
                else if (x.IsLoginTimeNull)
                    return -1; //x is "less"
                else if (y.IsLoginTimeNull)
                    return 1;
                else
                    return x.LoginTime.CompareTo(y.LoginTime);
            }
        }

        /// <summary>
        /// Comparer for the attribute DeviceType
        /// </summary>
        public class DeviceTypeComparer : Comparer<CurrentUserDeviceEntry>
        {
            /// <summary>
            /// Compares two entries using the attribute DeviceType
            /// </summary>
            public override int Compare(CurrentUserDeviceEntry x, CurrentUserDeviceEntry y)
            {
                if (x.IsDeviceTypeNull && y.IsDeviceTypeNull)
                    return 0;
                else if (x.IsDeviceTypeNull)
                    return -1; //x is "less"
                else if (y.IsDeviceTypeNull)
                    return 1;
                else
                    return x.DeviceType.CompareTo(y.DeviceType);
            }
        }

        /// <summary>
        /// Comparer for the attribute CTIMaster
        /// </summary>
        public class CTIMasterComparer : Comparer<CurrentUserDeviceEntry>
        {
            /// <summary>
            /// Compares two entries using the attribute CTIMaster
            /// </summary>
            public override int Compare(CurrentUserDeviceEntry x, CurrentUserDeviceEntry y)
            {
                if (x.IsCTIMasterNull && y.IsCTIMasterNull)
                    return 0;
                else if (x.IsCTIMasterNull)
                    return -1; //x is "less"
                else if (y.IsCTIMasterNull)
                    return 1;
                else
                    return x.CTIMaster.CompareTo(y.CTIMaster);
            }
        }

        /// <summary>
        /// Comparer for the attribute Server
        /// </summary>
        public class ServerComparer : Comparer<CurrentUserDeviceEntry>
        {
            /// <summary>
            /// Compares two entries using the attribute Server
            /// </summary>
            public override int Compare(CurrentUserDeviceEntry x, CurrentUserDeviceEntry y)
            {
                if (x.IsServerNull && y.IsServerNull)
                    return 0;
                else if (x.IsServerNull)
                    return -1; //x is "less"
                else if (y.IsServerNull)
                    return 1;
                else
                    return x.Server.CompareTo(y.Server);
            }
        }

        /// <summary>
        /// Comparer for the attribute LastSignOfLife
        /// </summary>
        public class LastSignOfLifeComparer : Comparer<CurrentUserDeviceEntry>
        {
            /// <summary>
            /// Compares two entries using the attribute LastSignOfLife
            /// </summary>
            public override int Compare(CurrentUserDeviceEntry x, CurrentUserDeviceEntry y)
            {
                if (x.IsLastSignOfLifeNull && y.IsLastSignOfLifeNull)
                    return 0;
                else if (x.IsLastSignOfLifeNull)
                    return -1; //x is "less"
                else if (y.IsLastSignOfLifeNull)
                    return 1;
                else
                    return x.LastSignOfLife.CompareTo(y.LastSignOfLife);
            }
        }

        /// <summary>
        /// Raises the ListChanged event with specified event args.
        /// </summary>
        /// <param name="ev"> The event args instance to raise the event with.</param>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            // Without subscribers the event is skipped; copying the delegate to a local first
            // would also guard against one unsubscribing between the check and the call.
            if (onListChanged != null)
                onListChanged(this, ev);
        }

        //Applies the last specified sort
        private void ApplySort()
        {
            // With no sort set, the unsorted order is restored by refilling from the primary
            // collection, not by undoing the earlier sort.
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }

            // Property names are matched to enum names exactly and case sensitively; e.g. a
            // descriptor named "LoginTime" selects SortableAttributes.LoginTime.
            foreach (SortableAttributes sort in Enum.GetValues(typeof(SortableAttributes)))
                if (m_SortPropertyDescriptor.Name.Equals(sort.ToString()))
                {
                    // Descending is built from an ascending sort and then Reverse, so with nulls
                    // first ascending they end up last descending.
                    Sort(sort);
                    if (m_SortDirection == ListSortDirection.Descending)
                        this.Reverse();
                    // A descriptor whose name matches no enum value leaves the list unchanged, yet
                    // ApplySort still raises a reset.
                    return;
                }
        }

        // Unsupported index member functionality follows.

        /// <summary>
        /// Not supported.
        /// </summary>
        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Adds a new item to the collection.
        /// </summary>
        public object AddNew()
        {
            CurrentUserDeviceEntry Entry = new CurrentUserDeviceEntry();
            // The entry goes only into this copy, never into the primary collection, so the next
            // refill drops it.
            base.Add(Entry);
            return Entry;
        }

        // Sorting implementation

        /// <summary>
        /// Applies sorting by specified property descriptor and direction.
        /// </summary>
        /// <param name="property"> The property descriptor to sort by.</param>
        /// <param name="direction"> The direction of sorting.</param>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            // The sort is stored before it runs so IsSorted, SortProperty and SortDirection
            // already describe it when ListChanged fires.
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            // A Reset tells bound controls to reload the whole list, because sorting moves every
            // position at once.
            OnListChanged(m_ResetEvent); // Custom RESET event.
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Removes all sorting.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            // Clearing the descriptor makes ApplySort refill from the primary collection, which
            // drops local edits to the list.
            ApplySort();
            OnListChanged(m_ResetEvent);	// Custom RESET event.
        }
    }
}
