/*
 * Holds callback request entries copied from a primary collection and reorders them by one of
 * seven entry attributes, either directly or through IBindingList for data-binding consumers.
 * Building it from a primary collection keeps that collection and copies its entries in through
 * FillFromPrimaryCollection. Sorting by attribute picks one of the nested comparers and hands it
 * to List.Sort. ApplySort(property, direction) stores the descriptor and direction, matches the
 * descriptor's Name against the attribute names, sorts, reverses for descending order, then raises
 * a Reset ListChanged event. RemoveSort clears the descriptor, so the list is refilled from the
 * primary collection in that collection's order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using TorveRia.Proxies.PhoneClient;
namespace TorveRia.Proxies.Users {
    
    
    /// <summary>
    ///Represents a sortable collection of UserPhoneCallbackRequestEntry.
    ///</summary>
    public class UserPhoneCallbackRequestEntrySortableCollection : List<UserPhoneCallbackRequestEntry>, IBindingList, IList, ICollection, IEnumerable {
        
        /// <summary>
        ///Constructs a new UserPhoneCallbackRequestEntrySortableCollection.
        ///</summary>
        public UserPhoneCallbackRequestEntrySortableCollection() {
            // With no primary collection, a later RemoveSort goes through
            // FillFromPrimaryCollection, which only clears the list and leaves it empty.
            this.m_OrigCollection = null;
        }
        
        /// <summary>
        ///Constructs a new UserPhoneCallbackRequestEntrySortableCollection based on the specified
        ///UserPhoneCallbackRequestPrimaryCollection.
        ///</summary>
        internal UserPhoneCallbackRequestEntrySortableCollection(UserPhoneCallbackRequestPrimaryCollection EntryCollection) {
            // The reference itself is kept because RemoveSort reads the collection again; entries
            // added here with AddNew are not in it and are dropped by such a refill.
            this.m_OrigCollection = EntryCollection;
            this.FillFromPrimaryCollection();
        }

        #region COMPARER CLASSES

        /// <summary>
        /// Null values of the attribute sort before every non-null value and two nulls compare
        /// equal; otherwise the values' own CompareTo decides, so IDs null, 5, 3 end up as null, 3,
        /// 5.
        /// </summary>
        public class IpPbxPhoneCallIDComparer : Comparer<UserPhoneCallbackRequestEntry>
            {
                override public int Compare(UserPhoneCallbackRequestEntry x, UserPhoneCallbackRequestEntry y)
                {
                    if (x.IsIpPbxPhoneCallIDNull && y.IsIpPbxPhoneCallIDNull)
                        return 0;
                    else if (x.IsIpPbxPhoneCallIDNull)
                        return -1;
                    else if (y.IsIpPbxPhoneCallIDNull)
                        return 1;
                    else
                        return x.IpPbxPhoneCallID.CompareTo(y.IpPbxPhoneCallID);
                }
            }
        /// <summary>
        /// Same null-first rule as the comparer above, applied to UserID.
        /// </summary>
        public class UserIDComparer : Comparer<UserPhoneCallbackRequestEntry>
            {
                override public int Compare(UserPhoneCallbackRequestEntry x, UserPhoneCallbackRequestEntry y)
                {
                    if (x.IsUserIDNull && y.IsUserIDNull)
                        return 0;
                    else if (x.IsUserIDNull)
                        return -1;
                    else if (y.IsUserIDNull)
                        return 1;
                    else
                        return x.UserID.CompareTo(y.UserID);
                }
            }
        /// <summary>
        /// Same null-first rule, applied to State through its own CompareTo.
        /// </summary>
        public class StateComparer : Comparer<UserPhoneCallbackRequestEntry>
            {
                override public int Compare(UserPhoneCallbackRequestEntry x, UserPhoneCallbackRequestEntry y)
                {
                    if (x.IsStateNull && y.IsStateNull)
                        return 0;
                    else if (x.IsStateNull)
                        return -1;
                    else if (y.IsStateNull)
                        return 1;
                    else
                        return x.State.CompareTo(y.State);
                }
            }
        /// <summary>
        /// Same null-first rule, applied to CalledNumber.
        /// </summary>
        public class CalledNumberComparer : Comparer<UserPhoneCallbackRequestEntry>
            {
                override public int Compare(UserPhoneCallbackRequestEntry x, UserPhoneCallbackRequestEntry y)
                {
                    if (x.IsCalledNumberNull && y.IsCalledNumberNull)
                        return 0;
                    else if (x.IsCalledNumberNull)
                        return -1;
                    else if (y.IsCalledNumberNull)
                        return 1;
                    else
                        return x.CalledNumber.CompareTo(y.CalledNumber);
                }
            }
        /// <summary>
        /// Same null-first rule, applied to CalledName.
        /// </summary>
        public class CalledNameComparer : Comparer<UserPhoneCallbackRequestEntry>
            {
                override public int Compare(UserPhoneCallbackRequestEntry x, UserPhoneCallbackRequestEntry y)
                {
                    if (x.IsCalledNameNull && y.IsCalledNameNull)
                        return 0;
                    else if (x.IsCalledNameNull)
                        return -1;
                    else if (y.IsCalledNameNull)
                        return 1;
                    else
                        return x.CalledName.CompareTo(y.CalledName);
                }
            }
        /// <summary>
        /// Same null-first rule, applied to CalledUserID.
        /// </summary>
        public class CalledUserIDComparer : Comparer<UserPhoneCallbackRequestEntry>
            {
                override public int Compare(UserPhoneCallbackRequestEntry x, UserPhoneCallbackRequestEntry y)
                {
                    if (x.IsCalledUserIDNull && y.IsCalledUserIDNull)
                        return 0;
                    else if (x.IsCalledUserIDNull)
                        return -1;
                    else if (y.IsCalledUserIDNull)
                        return 1;
                    else
                        return x.CalledUserID.CompareTo(y.CalledUserID);
                }
            }
        /// <summary>
        /// The null check uses IsDateTimeNull, while the comparison itself uses the DateTimeUTC
        /// values.
        /// </summary>
        public class DateTimeComparer : Comparer<UserPhoneCallbackRequestEntry>
            {
                override public int Compare(UserPhoneCallbackRequestEntry x, UserPhoneCallbackRequestEntry y)
                {
                    if (x.IsDateTimeNull && y.IsDateTimeNull)
                        return 0;
                    else if (x.IsDateTimeNull)
                        return -1;
                    else if (y.IsDateTimeNull)
                        return 1;
                    else
                        return x.DateTimeUTC.CompareTo(y.DateTimeUTC);
                }
            }
        #endregion
#region ATTRIBUTES
        /// <summary>
        /// Names must equal the bound property names, because ApplySort matches
        /// PropertyDescriptor.Name against ToString of each member. ApplySort walks from
        /// IpPbxPhoneCallID up to DateTime by incrementing, so a member added after DateTime would
        /// never be matched.
        /// </summary>
        public enum SortableAttributes { IpPbxPhoneCallID, UserID, State, CalledNumber, CalledName, CalledUserID, DateTime };
#endregion

        #region PROTECTED MEMBERS
    
        /// <summary>
        ///The original collection the entries were taken from. Can be null.
        ///</summary>
        protected UserPhoneCallbackRequestPrimaryCollection m_OrigCollection;
        
        /// <summary>
        ///Copies the entries from the collection passed at construction
        ///</summary>
        public virtual void FillFromPrimaryCollection() {
            // Clearing first means repeated calls replace the contents instead of appending
            // duplicates.
            this.Clear();
            if(this.m_OrigCollection == null) return;
            for(int  i = 0; i < m_OrigCollection.Count; i++) {
                this.Add(this.m_OrigCollection[i]);
            }
        }

        /// <summary>
        /// Sorts the collection according to the specified attributes.
        /// </summary>
        /// <param name="sorting">The attributes to sort by.</param>
        public virtual void Sort(SortableAttributes sorting) {
            // Exactly one comparer is chosen for the requested attribute, e.g. State selects
            // StateComparer.
            IComparer<UserPhoneCallbackRequestEntry> comparer = null;
            if(sorting == SortableAttributes.IpPbxPhoneCallID)
                comparer = new IpPbxPhoneCallIDComparer();
                else if(sorting == SortableAttributes.UserID)
                comparer = new UserIDComparer();
                else if(sorting == SortableAttributes.State)
                comparer = new StateComparer();
                else if(sorting == SortableAttributes.CalledNumber)
                comparer = new CalledNumberComparer();
                else if(sorting == SortableAttributes.CalledName)
                comparer = new CalledNameComparer();
                else if(sorting == SortableAttributes.CalledUserID)
                comparer = new CalledUserIDComparer();
                else if(sorting == SortableAttributes.DateTime)
                comparer = new DateTimeComparer();
            // List.Sort is not stable, so entries with equal keys, such as several with null
            // State, may change their relative order on every sort.
            base.Sort(comparer);
        }
        
        /// <summary>
        /// Defaults to Ascending until ApplySort sets it, and is only read by ApplySort and the
        /// SortDirection property.
        /// </summary>
        private ListSortDirection m_SortDirection;
        /// <summary>
        /// Null means no sort is active, which makes the private ApplySort refill from the primary
        /// collection instead of sorting.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;
        private event ListChangedEventHandler onListChanged;
        /// <summary>
        /// One shared Reset instance with index -1 serves every notification, telling listeners to
        /// reread the whole list.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        /// <summary>
        /// Implemented explicitly, so subscribers must attach through an IBindingList reference.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }
        /// <summary>
        /// The null check covers the case where nothing has subscribed.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev) {
            if(onListChanged != null) {
                onListChanged(this, ev);
            }
        }

        /// <summary>
        /// Shared by both public ApplySort and RemoveSort after they have set the sort fields.
        /// </summary>
        private void ApplySort() 
        {
            if (m_SortPropertyDescriptor == null) {
                this.FillFromPrimaryCollection();
                return;
            }
            // Each attribute name is tried in declaration order until one equals the descriptor's
            // Name; if none match, the list is left as it was.
            for(SortableAttributes i = SortableAttributes.IpPbxPhoneCallID;   i <= SortableAttributes.DateTime; i++)
            {
                if (this.m_SortPropertyDescriptor.Name.Equals(i.ToString()))
                {
                    Sort(i);
                    // Descending order comes from sorting ascending and then reversing, so entries
                    // with null values move from the front to the end.
                    if (this.m_SortDirection == ListSortDirection.Descending)
                        Reverse();
                    break;
                }
            }
        }
#endregion
#region IBindingList Members
        public void AddIndex(PropertyDescriptor property) {
            throw new NotImplementedException("The method or operation is not implemented.");
        }
        /// <summary>
        /// The new entry is appended at the end and no ListChanged event is raised for it.
        /// </summary>
        public object AddNew() {
            UserPhoneCallbackRequestEntry newEntry = new UserPhoneCallbackRequestEntry();
            Add(newEntry);
            return newEntry;
        }

        /// <summary>
        /// The descriptor and direction are stored before sorting because the private ApplySort
        /// reads only these fields; listeners are notified after the list is already reordered.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction) {
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;
            this.ApplySort();
            OnListChanged(this.m_ResetEvent);
        }
        public int Find(PropertyDescriptor property, object key) {
            throw new NotImplementedException("The method or operation is not implemented.");
        }
        public void RemoveIndex(PropertyDescriptor property) {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Clearing the descriptor makes ApplySort restore the primary collection's order, which
        /// also discards any entries that exist only in this list.
        /// </summary>
        public void RemoveSort() {
            this.m_SortPropertyDescriptor = null;
            this.ApplySort();
            OnListChanged(this.m_ResetEvent);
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

        /// <summary>
        /// Reports the last direction passed to ApplySort; RemoveSort leaves it unchanged.
        /// </summary>
        public ListSortDirection SortDirection {
            get {
                return this.m_SortDirection;
            }
        }

        /// <summary>
        /// Returns null after RemoveSort or before any sort has been applied.
        /// </summary>
        public PropertyDescriptor SortProperty {
            get {
                return this.m_SortPropertyDescriptor;
            }
        }

        /// <summary>
        /// Within this class, ListChanged is raised only by ApplySort and RemoveSort, not by
        /// adding, removing or editing entries.
        /// </summary>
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

        /// <summary>
        /// Sorting is supported only for properties whose names match a SortableAttributes member.
        /// </summary>
        public bool SupportsSorting {
            get {
                return true;
            }
        }
#endregion
    }
}
