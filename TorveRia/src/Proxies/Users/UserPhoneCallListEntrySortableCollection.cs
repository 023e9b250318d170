/*
 * Keeps a flat copy of the entries in a primary call-list collection so that data-bound controls
 * can sort it through IBindingList. ApplySort(property, direction) stores the request and maps the
 * property name to a SortableAttributes value. It then sorts with the matching nested comparer,
 * reverses the list for descending order and raises a single reset event. RemoveSort clears the
 * stored property, and the list is refilled from the primary collection to get back its order. The
 * stored descriptor and direction are shared by both sort entry points and by the SortProperty and
 * SortDirection getters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using TorroTia.Exceptions;
using TorveRia.Proxies.PhoneClient;

namespace TorveRia.Proxies.Users
{
    /// <summary>
    /// Bindable view over a primary call-list collection; sorting reorders this list only, the
    /// primary collection keeps its order.
    /// </summary>
    public class UserPhoneCallListEntrySortableCollection : List<UserPhoneCallListEntry>, IBindingList
    {
        /// <summary>
        /// Null when built with the public constructor; the list then stays empty after every
        /// refill.
        /// </summary>
        protected UserPhoneCallListPrimaryCollection m_OrigCollection;

        /// <summary>
        /// The names must match bound property names exactly, because ApplySort compares them as
        /// text. Its loop also steps from IpPbxPhoneCallID to EndTime one value at a time, so
        /// IpPbxPhoneCallID must stay the first member and EndTime the last.
        /// </summary>
        public enum SortableAttributes
        {
            IpPbxPhoneCallID,
            UserID,
            CallingNumber,
            CallingName,
            State,
            DateTime,
            Viewed,
            CallbackState,
            CalledNumber,
            CalledName,
            ConnectedName,
            ConnectedNumber,
            StartTime,
            EndTime
        }

        /// <summary>
        /// Subscriptions made through the IBindingList interface go to the private delegate below,
        /// and OnListChanged raises that delegate.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add { this.onListChanged += value; }
            remove { this.onListChanged -= value; }
        }

        /// <summary>
        /// Stays null until a listener subscribes, which is why OnListChanged checks it before
        /// calling.
        /// </summary>
        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// One reset event instance is reused for every sort change, telling bound controls to
        /// reread the whole list.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        /// <summary>
        /// Null until a sort is applied, and set back to null by RemoveSort; private ApplySort
        /// treats null as a request for the primary order.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;
        /// <summary>
        /// Starts as Ascending, the enum's default value, until ApplySort sets it.
        /// </summary>
        private ListSortDirection m_SortDirection;

        /// <summary>
        /// With no primary collection, entries can come only from Add or AddNew, and any later
        /// refill empties the list.
        /// </summary>
        public UserPhoneCallListEntrySortableCollection()
        {
            this.m_OrigCollection = null;
        }

        /// <summary>
        /// Internal, so only this assembly can tie a view to a primary collection.
        /// </summary>
        internal UserPhoneCallListEntrySortableCollection(UserPhoneCallListPrimaryCollection EntryCollection)
        {
            this.m_OrigCollection = EntryCollection;
            // Copies the entries at construction time; later changes to the primary collection
            // show up only after another refill.
            this.FillFromPrimaryCollection();
        }

        /// <summary>
        /// Each nested comparer uses the same pattern on its own field: the null flags decide
        /// first, then the values are compared. For example, if x has a null ID and y has ID 5, the
        /// result is -1 and x sorts first.
        /// </summary>
        public class IpPbxPhoneCallIDComparer : Comparer<UserPhoneCallListEntry>
        {
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                // Entries with a null field sort before all others in ascending order; two nulls
                // compare equal.
                if ((x.IsIpPbxPhoneCallIDNull) && (y.IsIpPbxPhoneCallIDNull)) return 0;
                if (x.IsIpPbxPhoneCallIDNull) return -1;
                if (y.IsIpPbxPhoneCallIDNull) return 1;
                return x.IpPbxPhoneCallID.CompareTo(y.IpPbxPhoneCallID);
            }
        }

        /// <summary>
        /// Orders by UserID, with the same null-first rule as the other comparers.
        /// </summary>
        public class UserIDComparer : Comparer<UserPhoneCallListEntry>
        {
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if ((x.IsUserIDNull) && (y.IsUserIDNull)) return 0;
                if (x.IsUserIDNull) return -1;
                if (y.IsUserIDNull) return 1;
                return x.UserID.CompareTo(y.UserID);
            }
        }

        public class CallingNumberComparer : Comparer<UserPhoneCallListEntry>
        {
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if ((x.IsCallingNumberNull) && (y.IsCallingNumberNull)) return 0;
                if (x.IsCallingNumberNull) return -1;
                if (y.IsCallingNumberNull) return 1;
                return x.CallingNumber.CompareTo(y.CallingNumber);
            }
        }

        public class CallingNameComparer : Comparer<UserPhoneCallListEntry>
        {
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if ((x.IsCallingNameNull) && (y.IsCallingNameNull)) return 0;
                if (x.IsCallingNameNull) return -1;
                if (y.IsCallingNameNull) return 1;
                return x.CallingName.CompareTo(y.CallingName);
            }
        }

        public class StateComparer : Comparer<UserPhoneCallListEntry>
        {
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if ((x.IsStateNull) && (y.IsStateNull)) return 0;
                if (x.IsStateNull) return -1;
                if (y.IsStateNull) return 1;
                return x.State.CompareTo(y.State);
            }
        }

        /// <summary>
        /// Null is checked through IsDateTimeNull, but the ordering uses DateTimeUTC rather than
        /// DateTime.
        /// </summary>
        public class DateTimeComparer : Comparer<UserPhoneCallListEntry>
        {
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if ((x.IsDateTimeNull) && (y.IsDateTimeNull)) return 0;
                if (x.IsDateTimeNull) return -1;
                if (y.IsDateTimeNull) return 1;
                // Compares the UTC values, so entries recorded in different local offsets still
                // order by actual instant.
                return x.DateTimeUTC.CompareTo(y.DateTimeUTC);
            }
        }

        public class ViewedComparer : Comparer<UserPhoneCallListEntry>
        {
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if ((x.IsViewedNull) && (y.IsViewedNull)) return 0;
                if (x.IsViewedNull) return -1;
                if (y.IsViewedNull) return 1;
                return x.Viewed.CompareTo(y.Viewed);
            }
        }

        public class CallbackStateComparer : Comparer<UserPhoneCallListEntry>
        {
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if ((x.IsCallbackStateNull) && (y.IsCallbackStateNull)) return 0;
                if (x.IsCallbackStateNull) return -1;
                if (y.IsCallbackStateNull) return 1;
                return x.CallbackState.CompareTo(y.CallbackState);
            }
        }

        public class CalledNumberComparer : Comparer<UserPhoneCallListEntry>
        {
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if ((x.IsCalledNumberNull) && (y.IsCalledNumberNull)) return 0;
                if (x.IsCalledNumberNull) return -1;
                if (y.IsCalledNumberNull) return 1;
                return x.CalledNumber.CompareTo(y.CalledNumber);
            }
        }

        public class CalledNameComparer : Comparer<UserPhoneCallListEntry>
        {
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if ((x.IsCalledNameNull) && (y.IsCalledNameNull)) return 0;
                if (x.IsCalledNameNull) return -1;
                if (y.IsCalledNameNull) return 1;
                return x.CalledName.CompareTo(y.CalledName);
            }
        }

        public class ConnectedNameComparer : Comparer<UserPhoneCallListEntry>
        {
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if ((x.IsConnectedNameNull) && (y.IsConnectedNameNull)) return 0;
                if (x.IsConnectedNameNull) return -1;
                if (y.IsConnectedNameNull) return 1;
                return x.ConnectedName.CompareTo(y.ConnectedName);
            }
        }

        public class ConnectedNumberComparer : Comparer<UserPhoneCallListEntry>
        {
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if ((x.IsConnectedNumberNull) && (y.IsConnectedNumberNull)) return 0;
                if (x.IsConnectedNumberNull) return -1;
                if (y.IsConnectedNumberNull) return 1;
                return x.ConnectedNumber.CompareTo(y.ConnectedNumber);
            }
        }

        /// <summary>
        /// Like DateTimeComparer, this checks nulls on StartTime and then orders by StartTimeUTC.
        /// </summary>
        public class StartTimeComparer : Comparer<UserPhoneCallListEntry>
        {
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if ((x.IsStartTimeNull) && (y.IsStartTimeNull)) return 0;
                if (x.IsStartTimeNull) return -1;
                if (y.IsStartTimeNull) return 1;
                return x.StartTimeUTC.CompareTo(y.StartTimeUTC);
            }
        }

        /// <summary>
        /// Checks nulls on EndTime and orders by EndTimeUTC.
        /// </summary>
        public class EndTimeComparer : Comparer<UserPhoneCallListEntry>
        {
            public override int Compare(UserPhoneCallListEntry x, UserPhoneCallListEntry y)
            {
                if ((x.IsEndTimeNull) && (y.IsEndTimeNull)) return 0;
                if (x.IsEndTimeNull) return -1;
                if (y.IsEndTimeNull) return 1;
                return x.EndTimeUTC.CompareTo(y.EndTimeUTC);
            }
        }

        /// <summary>
        /// Copies entry references from the primary collection in index order, keeping any
        /// duplicates. Because it is virtual, an override also changes what private ApplySort and
        /// RemoveSort restore.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            // Clearing first means a null primary collection leaves an empty list rather than
            // stale entries.
            this.Clear();
            if (this.m_OrigCollection == null) return;
            // Count is read again on every pass, so the loop uses the primary collection's size as
            // it is at each step.
            for (int i = 0; i < this.m_OrigCollection.Count; i++)
            {
                this.Add(m_OrigCollection[i]);
            }
        }

        /// <summary>
        /// Sorts ascending by the chosen field only. It does not update SortProperty or raise
        /// ListChanged, so a direct call does not notify bound controls.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            // If no enum value matches, comparer stays null and the list's default comparer is
            // used, which needs entries to implement IComparable.
            IComparer<UserPhoneCallListEntry> comparer = null;

            if (SortableAttributes.IpPbxPhoneCallID == sorting) comparer = new UserPhoneCallListEntrySortableCollection.IpPbxPhoneCallIDComparer();
            else if (SortableAttributes.UserID == sorting) comparer = new UserPhoneCallListEntrySortableCollection.UserIDComparer();
            else if (SortableAttributes.CallingNumber == sorting) comparer = new UserPhoneCallListEntrySortableCollection.CallingNumberComparer();
            else if (SortableAttributes.CallingName == sorting) comparer = new UserPhoneCallListEntrySortableCollection.CallingNameComparer();
            else if (SortableAttributes.State == sorting) comparer = new UserPhoneCallListEntrySortableCollection.StateComparer();
            else if (SortableAttributes.DateTime == sorting) comparer = new UserPhoneCallListEntrySortableCollection.DateTimeComparer();
            else if (SortableAttributes.Viewed == sorting) comparer = new UserPhoneCallListEntrySortableCollection.ViewedComparer();
            else if (SortableAttributes.CallbackState == sorting) comparer = new UserPhoneCallListEntrySortableCollection.CallbackStateComparer();
            else if (SortableAttributes.CalledNumber == sorting) comparer = new UserPhoneCallListEntrySortableCollection.CalledNumberComparer();
            else if (SortableAttributes.CalledName == sorting) comparer = new UserPhoneCallListEntrySortableCollection.CalledNameComparer();
            else if (SortableAttributes.ConnectedName == sorting) comparer = new UserPhoneCallListEntrySortableCollection.ConnectedNameComparer();
            else if (SortableAttributes.ConnectedNumber == sorting) comparer = new UserPhoneCallListEntrySortableCollection.ConnectedNumberComparer();
            else if (SortableAttributes.StartTime == sorting) comparer = new UserPhoneCallListEntrySortableCollection.StartTimeComparer();
            else if (SortableAttributes.EndTime == sorting) comparer = new UserPhoneCallListEntrySortableCollection.EndTimeComparer();
             
            // List<T>.Sort is not stable, so entries with equal keys, including entries that are
            // both null, can change their relative order on each sort.
            base.Sort(comparer);
        }

        /// <summary>
        /// These three flags tell binding clients that edits, AddNew and removals are allowed on
        /// this view.
        /// </summary>
        public bool AllowEdit { get { return true; } }
        public bool AllowNew { get { return true; } }
        public bool AllowRemove { get { return true; } }
        /// <summary>
        /// Reports sorted even after RemoveSort, since this never returns false.
        /// </summary>
        public bool IsSorted { get { return true; } }
        /// <summary>
        /// Keeps the last requested direction even after RemoveSort, which clears only the
        /// property.
        /// </summary>
        public ListSortDirection SortDirection { get { return this.m_SortDirection; } }
        /// <summary>
        /// Returns whatever descriptor was passed to ApplySort, even one whose name matched no enum
        /// member and so left the order unchanged.
        /// </summary>
        public PropertyDescriptor SortProperty { get { return this.m_SortPropertyDescriptor; } }
        /// <summary>
        /// Change notification is reported unsupported although a reset event is raised after each
        /// sort change.
        /// </summary>
        public bool SupportsChangeNotification { get { return false; } }
        /// <summary>
        /// Tells binding clients not to call Find.
        /// </summary>
        public bool SupportsSearching { get { return false; } }
        public bool SupportsSorting { get { return true; } }

        /// <summary>
        /// Virtual, so subclasses can see or change every reset before subscribers receive it;
        /// nothing happens when no one has subscribed.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (this.onListChanged != null)
            {
                this.onListChanged(this, ev);
            }
        }

        /// <summary>
        /// Reorders the list from the stored property and direction but raises nothing. Both public
        /// callers raise the reset event themselves afterwards.
        /// </summary>
        private void ApplySort()
        {
            // No sort property means the original order: the list is rebuilt from the primary
            // collection.
            if (this.m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }

            // Matches the descriptor name against enum names, so a property is sortable only if
            // its name equals a member of SortableAttributes exactly, e.g. "CallingName". Other
            // names leave the order unchanged.
            for (SortableAttributes sorting = SortableAttributes.IpPbxPhoneCallID; sorting <= SortableAttributes.EndTime; sorting++)
            {
                // string.Equals is ordinal and case-sensitive, so a property named "callingName"
                // would not match CallingName.
                if (m_SortPropertyDescriptor.Name.Equals(sorting.ToString()))
                {
                    // Calls the virtual Sort overload, so a subclass override of Sort also
                    // controls sorts requested by bound controls.
                    Sort(sorting);
                    // Descending is an ascending sort then reversed, so null fields end up last.
                    if (this.m_SortDirection == ListSortDirection.Descending)
                    {
                        // For example, an ascending order of [null, 1, 3] becomes [3, 1, null].
                        // Entries with equal keys also come out in the reverse of their ascending
                        // order.
                        this.Reverse();
                    }
                    break;
                }
            }
        }

        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// The new entry is added to this view only, not to the primary collection.
        /// </summary>
        public object AddNew()
        {
            UserPhoneCallListEntry entry = new UserPhoneCallListEntry();
            // The entry is appended at the end whatever the current sort, and it stays there until
            // the next sort. A later RemoveSort refill drops it, because the refill reads only the
            // primary collection.
            this.Add(entry);
            return entry;
        }

        /// <summary>
        /// Called by bound controls, for example when a grid column header is clicked. A null
        /// property behaves the same as RemoveSort but also stores the direction.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            // State is stored before sorting so SortProperty and SortDirection already reflect the
            // request when listeners receive the reset.
            this.m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            // The reset is raised even when no enum member matched and the order did not change.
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

        /// <summary>
        /// The refill that restores the primary order also discards any entries added to this view
        /// through Add or AddNew.
        /// </summary>
        public void RemoveSort()
        {
            // The direction is kept; only the property is cleared, which restores the primary
            // order.
            this.m_SortPropertyDescriptor = null;
            ApplySort();
            // Reuses the same shared reset event, so listeners reread the whole list.
            OnListChanged(m_ResetEvent);
        }
    }
}
