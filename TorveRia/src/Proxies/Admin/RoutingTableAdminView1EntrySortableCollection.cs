/*
 * Presents the entries of a primary routing-table collection as a list that data-bound controls
 * can sort through IBindingList. It copies the primary collection's entries into itself. A sort
 * request names a property, and that name is matched against the SortableAttributes enum to pick
 * one of the nested comparers. List<T>.Sort then reorders the copy, and descending order is made
 * by reversing the ascending result. Removing the sort refills the copy from the primary
 * collection, which restores its order. The descriptor and direction fields carry state between
 * ApplySort, RemoveSort and the SortProperty and SortDirection getters. ApplySort and RemoveSort
 * each end by raising a Reset notification, while Sort(SortableAttributes) raises none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

namespace TorveRia.Proxies.Admin
{

    /// <summary>
    /// Derives from List&lt;T&gt;, so storage and Add, Clear, Reverse and Sort(IComparer) come from
    /// the base class; only the binding and sort-selection logic is added here.
    /// </summary>
    public class RoutingTableAdminView1EntrySortableCollection : 
        List<RoutingTableAdminView1Entry>, IBindingList, IList
    {
        
        /// <summary>
        /// Source for FillFromPrimaryCollection. It is null when the list is built with the
        /// parameterless constructor, and in that case every refill leaves this list empty.
        /// </summary>
        protected RoutingTableAdminView1PrimaryCollection m_OrigCollection;
        /// <summary>
        /// Implemented explicitly and stored in onListChanged, so handlers can be attached only
        /// through an IBindingList reference. Within this class they fire only from
        /// ApplySort(property, direction) and RemoveSort, never from Add, Remove or AddNew.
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
        /// Get whether the collection allows editing.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Get whether the collection allows new items to be added.
        /// </summary>
        public bool AllowNew
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Get whether the collection allows items to be removed.
        /// </summary>
        public bool AllowRemove
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Get whether the collection is sorted.
        /// </summary>
        public bool IsSorted
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Get the direction the collection is sorted.
        /// </summary>
        public ListSortDirection SortDirection
        {
            get
            {
                // Starts as Ascending, the enum's default value, until ApplySort stores a
                // direction; RemoveSort leaves it unchanged.
                return m_SortDirection;
            }
        }

        /// <summary>
        /// Get the property descriptor used to sort the collection.
        /// </summary>
        public PropertyDescriptor SortProperty
        {
            get
            {
                // Null before the first ApplySort and after RemoveSort. A descriptor whose Name
                // matches no SortableAttributes member is still stored and returned here, even
                // though the list was not reordered.
                return m_SortPropertyDescriptor;
            }
        }

        /// <summary>
        /// Get whether the collection supports change notification.
        /// </summary>
        public bool SupportsChangeNotification
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Get whether the collection supports searching.
        /// </summary>
        public bool SupportsSearching
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Get whether the collection supports sorting.
        /// </summary>
        public bool SupportsSorting
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// OnListChanged will raise the ListChanged event.
        /// </summary>
        /// <param name="ev">The ListChangedEvent.</param>
        protected virtual
        void OnListChanged(ListChangedEventArgs ev)
        {
            // With no handler attached, the notification is dropped without error.
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }


        /// <summary>
        /// Remembers the requested sort column so that ApplySort() can act on it and SortProperty
        /// can report it.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;
        private ListSortDirection m_SortDirection; 
        /// <summary>
        /// Possible Sorting fields.
        /// </summary>
        public enum SortableAttributes
        {
            /// <summary>
            /// Member names double as property names. ApplySort matches a PropertyDescriptor's Name
            /// against them with a case-sensitive ordinal compare and walks the values from
            /// RoutedNumbersEntryID to SourceNumberRestriction. A new member therefore needs its
            /// own branch in Sort(SortableAttributes), and it must lie inside that range or the
            /// loop bounds must be changed.
            /// </summary>
            RoutedNumbersEntryID,
            GrantAccess,
            NumberFilter,
            Priority,
            NoFurtherRetries,
            Prefix,
            PortBundleID,
            Retries,
            Description,
            PortBundleName,
            DayOfWeek,
            StartMinOfDay,
            EndMinOfDay,
            Enabled,
            LocationRestrictionID,
            LocationRestrictionName,
            UserRestrictionID,
            UserRestrictionName,
            GroupRestrictionID,
            GroupRestrictionName,
            SourceNumberRestriction
        };

        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// One shared Reset argument with index -1 is reused for every notification; it tells bound
        /// controls to reread the whole list rather than a single row.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent =
            new ListChangedEventArgs(ListChangedType.Reset, -1);

        /// <summary>
        /// Construct a empty instance as IBindinglist.
        /// </summary>
        public RoutingTableAdminView1EntrySortableCollection() : base()
        {
            m_OrigCollection=null;
        }

        /// <summary>
        /// Construct a instance as IBindinglist based on a primary collection.
        /// </summary>
        /// <param name="EntryCollection">The primary collection used to populate the sortable collection.</param>
        internal RoutingTableAdminView1EntrySortableCollection(RoutingTableAdminView1PrimaryCollection EntryCollection) : base()
        {
            m_OrigCollection=EntryCollection;
            // Filled at once, so the new list holds the primary entries in their original order
            // before any sort is applied.
            FillFromPrimaryCollection();
        }

        /// <summary>
        /// Fill the list with entries from the primary collection.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            // Clearing first makes this a full rebuild. Entries added here with AddNew, or removed
            // from this list, are lost unless the same change was also made to the primary
            // collection.
            this.Clear();
            if (m_OrigCollection==null)
                return;

            // Copies through the primary collection's typed indexer in index order, which is the
            // order RemoveSort relies on to undo a sort.
            for (int i = 0; i < m_OrigCollection.Count; i++)
            {
                Add(m_OrigCollection[i]);
            }
        }

        /// <summary>
        /// Method to sort the result based on specifed field.
        /// </summary>
        /// <param name="sorting">The field to sort the collection.</param>
        public virtual void Sort(SortableAttributes sorting)
        {
            // Each branch builds a fresh comparer. Every SortableAttributes member has a branch,
            // so comparer stays null only for a value cast from outside the enum's range.
            IComparer<RoutingTableAdminView1Entry> comparer = null;
            if (sorting == SortableAttributes.RoutedNumbersEntryID)
            {
                comparer = new RoutedNumbersEntryIDComparer();
            }
            else if (sorting == SortableAttributes.GrantAccess)
            {
                comparer = new GrantAccessComparer();
            }
            else if (sorting == SortableAttributes.NumberFilter)
            {
                comparer = new NumberFilterComparer();
            }
            else if (sorting == SortableAttributes.Priority)
            {
                comparer = new PriorityComparer();
            }
            else if (sorting == SortableAttributes.NoFurtherRetries)
            {
                comparer = new NoFurtherRetriesComparer();
            }
            else if (sorting == SortableAttributes.Prefix)
            {
                comparer = new PrefixComparer();
            }
            else if (sorting == SortableAttributes.PortBundleID)
            {
                comparer = new PortBundleIDComparer();
            }
            else if (sorting == SortableAttributes.Retries)
            {
                comparer = new RetriesComparer();
            }
            else if (sorting == SortableAttributes.Description)
            {
                comparer = new DescriptionComparer();
            }
            else if (sorting == SortableAttributes.PortBundleName)
            {
                comparer = new PortBundleNameComparer();
            }
            else if (sorting == SortableAttributes.DayOfWeek)
            {
                comparer = new DayOfWeekComparer();
            }
            else if (sorting == SortableAttributes.StartMinOfDay)
            {
                comparer = new StartMinOfDayComparer();
            }
            else if (sorting == SortableAttributes.EndMinOfDay)
            {
                comparer = new EndMinOfDayComparer();
            }
            else if (sorting == SortableAttributes.Enabled)
            {
                comparer = new EnabledComparer();
            }
            else if (sorting == SortableAttributes.LocationRestrictionID)
            {
                comparer = new LocationRestrictionIDComparer();
            }
            else if (sorting == SortableAttributes.LocationRestrictionName)
            {
                comparer = new LocationRestrictionNameComparer();
            }
            else if (sorting == SortableAttributes.UserRestrictionID)
            {
                comparer = new UserRestrictionIDComparer();
            }
            else if (sorting == SortableAttributes.UserRestrictionName)
            {
                comparer = new UserRestrictionNameComparer();
            }
            else if (sorting == SortableAttributes.GroupRestrictionID)
            {
                comparer = new GroupRestrictionIDComparer();
            }
            else if (sorting == SortableAttributes.GroupRestrictionName)
            {
                comparer = new GroupRestrictionNameComparer();
            }
            else if (sorting == SortableAttributes.SourceNumberRestriction)
            {
                comparer = new SourceNumberRestrictionComparer();
            }
            // List<T>.Sort is not stable, so entries with equal keys can change their relative
            // order on each call.
            Sort(comparer);
        }

        #region IBindingList Members

            #region IBindingList Members in which not supported

        /// <summary>
        /// Add index not implemented.
        /// </summary>
        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }
        #endregion

        /// <summary>
        /// Add new member is allowed.
        /// </summary>
        /// <returns>A new instance of the entry object.</returns>
        public object AddNew()
        {
            // Uses the entry's parameterless constructor and appends to this list only. The
            // primary collection is not touched, and no ListChanged event is raised.
            RoutingTableAdminView1Entry entry = new RoutingTableAdminView1Entry();
            Add(entry);
            return entry;
        }

        /// <summary>
        /// Actually fire the sort request from the IBindinglist.
        /// </summary>
        private void ApplySort()
        {
            // A null descriptor means no sort. The list is rebuilt from the primary collection,
            // which restores the original order and drops any local additions.
            if (this.m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }
            // Linear search over all the enum values. For example, a descriptor named Priority
            // stops at the Priority member and sorts with PriorityComparer. A name with no match,
            // including one that differs only in case, leaves the list in its current order.
            for (SortableAttributes sa = SortableAttributes.RoutedNumbersEntryID; sa <= SortableAttributes.SourceNumberRestriction; sa++)
            {
                if (this.m_SortPropertyDescriptor.Name.Equals(sa.ToString(),StringComparison.Ordinal))
                {
                    this.Sort(sa);
                    // Descending order comes from reversing the ascending result, so null keys,
                    // which the comparers place first, end up last. For example, keys 5, null, 2
                    // sort to null, 2, 5 and then reverse to 5, 2, null.
                    if (this.m_SortDirection == ListSortDirection.Descending)
                    {
                        this.Reverse();
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Request to sort the collection.
        /// </summary>
        /// <param name="property">The propery to sort the collection.</param>
        /// <param name="direction">The direction to sort.</param>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            // Both values are stored before sorting, so SortProperty and SortDirection already
            // report the new request when handlers run.
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;
            ApplySort();
            // Raised even when the name matched nothing, so bound controls always reread the list
            // after a request.
            OnListChanged(m_ResetEvent);
        }

        /// <summary>
        /// Find index not implemented.
        /// </summary>
        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Remove index not implemented.
        /// </summary>
        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Remove sort request from the caller.
        /// </summary>
        public void RemoveSort()
        {
            // Clearing the descriptor sends ApplySort() down the refill path. The stored direction
            // stays as it was and is still reported by SortDirection.
            this.m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }

		/// <summary>
		/// Orders entries by RoutedNumbersEntryID with null keys first; every comparer below
		/// follows the same pattern for its own column.
		/// </summary>
		public class RoutedNumbersEntryIDComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                // Two nulls compare equal, a null x sorts before any value, and a null y sorts
                // after. The column value is read only once neither side is null, so nulls lead in
                // ascending order.
                if (x.IsRoutedNumbersEntryIDNull && y.IsRoutedNumbersEntryIDNull)
                    return 0;
                if (x.IsRoutedNumbersEntryIDNull)
                    return -1;
                if (y.IsRoutedNumbersEntryIDNull)
                    return 1;
				// Example: IDs 7 and 3 give a positive result, so the entry with 3 is placed
				// first.
				return x.RoutedNumbersEntryID.CompareTo(y.RoutedNumbersEntryID);
			}
		}
		/// <summary>
		/// Chosen for SortableAttributes.GrantAccess, with the same null-first ordering as
		/// RoutedNumbersEntryIDComparer.
		/// </summary>
		public class GrantAccessComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsGrantAccessNull && y.IsGrantAccessNull)
                    return 0;
                if (x.IsGrantAccessNull)
                    return -1;
                if (y.IsGrantAccessNull)
                    return 1;
				return x.GrantAccess.CompareTo(y.GrantAccess);
			}
		}
		public class NumberFilterComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsNumberFilterNull && y.IsNumberFilterNull)
                    return 0;
                if (x.IsNumberFilterNull)
                    return -1;
                if (y.IsNumberFilterNull)
                    return 1;
				return x.NumberFilter.CompareTo(y.NumberFilter);
			}
		}
		public class PriorityComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsPriorityNull && y.IsPriorityNull)
                    return 0;
                if (x.IsPriorityNull)
                    return -1;
                if (y.IsPriorityNull)
                    return 1;
				return x.Priority.CompareTo(y.Priority);
			}
		}
		public class NoFurtherRetriesComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsNoFurtherRetriesNull && y.IsNoFurtherRetriesNull)
                    return 0;
                if (x.IsNoFurtherRetriesNull)
                    return -1;
                if (y.IsNoFurtherRetriesNull)
                    return 1;
				return x.NoFurtherRetries.CompareTo(y.NoFurtherRetries);
			}
		}
		/// <summary>
		/// Chosen for SortableAttributes.Prefix. A missing prefix sorts ahead of every present one.
		/// </summary>
		public class PrefixComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsPrefixNull && y.IsPrefixNull)
                    return 0;
                if (x.IsPrefixNull)
                    return -1;
                if (y.IsPrefixNull)
                    return 1;
				return x.Prefix.CompareTo(y.Prefix);
			}
		}
		public class PortBundleIDComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsPortBundleIDNull && y.IsPortBundleIDNull)
                    return 0;
                if (x.IsPortBundleIDNull)
                    return -1;
                if (y.IsPortBundleIDNull)
                    return 1;
				return x.PortBundleID.CompareTo(y.PortBundleID);
			}
		}
		public class RetriesComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsRetriesNull && y.IsRetriesNull)
                    return 0;
                if (x.IsRetriesNull)
                    return -1;
                if (y.IsRetriesNull)
                    return 1;
				return x.Retries.CompareTo(y.Retries);
			}
		}
		public class DescriptionComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsDescriptionNull && y.IsDescriptionNull)
                    return 0;
                if (x.IsDescriptionNull)
                    return -1;
                if (y.IsDescriptionNull)
                    return 1;
				// Once both sides have a value, the order is whatever the Description type's own
				// CompareTo defines.
				return x.Description.CompareTo(y.Description);
			}
		}
		public class PortBundleNameComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsPortBundleNameNull && y.IsPortBundleNameNull)
                    return 0;
                if (x.IsPortBundleNameNull)
                    return -1;
                if (y.IsPortBundleNameNull)
                    return 1;
				return x.PortBundleName.CompareTo(y.PortBundleName);
			}
		}
		/// <summary>
		/// Chosen for SortableAttributes.DayOfWeek. Entries without a day come first, followed by
		/// the values in their CompareTo order.
		/// </summary>
		public class DayOfWeekComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsDayOfWeekNull && y.IsDayOfWeekNull)
                    return 0;
                if (x.IsDayOfWeekNull)
                    return -1;
                if (y.IsDayOfWeekNull)
                    return 1;
				return x.DayOfWeek.CompareTo(y.DayOfWeek);
			}
		}
		public class StartMinOfDayComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsStartMinOfDayNull && y.IsStartMinOfDayNull)
                    return 0;
                if (x.IsStartMinOfDayNull)
                    return -1;
                if (y.IsStartMinOfDayNull)
                    return 1;
				return x.StartMinOfDay.CompareTo(y.StartMinOfDay);
			}
		}
		public class EndMinOfDayComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsEndMinOfDayNull && y.IsEndMinOfDayNull)
                    return 0;
                if (x.IsEndMinOfDayNull)
                    return -1;
                if (y.IsEndMinOfDayNull)
                    return 1;
				return x.EndMinOfDay.CompareTo(y.EndMinOfDay);
			}
		}
		/// <summary>
		/// Chosen for SortableAttributes.Enabled. Null states sort before any set value.
		/// </summary>
		public class EnabledComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsEnabledNull && y.IsEnabledNull)
                    return 0;
                if (x.IsEnabledNull)
                    return -1;
                if (y.IsEnabledNull)
                    return 1;
				return x.Enabled.CompareTo(y.Enabled);
			}
		}
		public class LocationRestrictionIDComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsLocationRestrictionIDNull && y.IsLocationRestrictionIDNull)
                    return 0;
                if (x.IsLocationRestrictionIDNull)
                    return -1;
                if (y.IsLocationRestrictionIDNull)
                    return 1;
				return x.LocationRestrictionID.CompareTo(y.LocationRestrictionID);
			}
		}
		public class LocationRestrictionNameComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsLocationRestrictionNameNull && y.IsLocationRestrictionNameNull)
                    return 0;
                if (x.IsLocationRestrictionNameNull)
                    return -1;
                if (y.IsLocationRestrictionNameNull)
                    return 1;
				return x.LocationRestrictionName.CompareTo(y.LocationRestrictionName);
			}
		}
		/// <summary>
		/// Chosen for SortableAttributes.UserRestrictionID, with the same null-first rule as the
		/// other ID comparers.
		/// </summary>
		public class UserRestrictionIDComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsUserRestrictionIDNull && y.IsUserRestrictionIDNull)
                    return 0;
                if (x.IsUserRestrictionIDNull)
                    return -1;
                if (y.IsUserRestrictionIDNull)
                    return 1;
				return x.UserRestrictionID.CompareTo(y.UserRestrictionID);
			}
		}
		public class UserRestrictionNameComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsUserRestrictionNameNull && y.IsUserRestrictionNameNull)
                    return 0;
                if (x.IsUserRestrictionNameNull)
                    return -1;
                if (y.IsUserRestrictionNameNull)
                    return 1;
				return x.UserRestrictionName.CompareTo(y.UserRestrictionName);
			}
		}
		public class GroupRestrictionIDComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsGroupRestrictionIDNull && y.IsGroupRestrictionIDNull)
                    return 0;
                if (x.IsGroupRestrictionIDNull)
                    return -1;
                if (y.IsGroupRestrictionIDNull)
                    return 1;
				return x.GroupRestrictionID.CompareTo(y.GroupRestrictionID);
			}
		}
		/// <summary>
		/// Chosen for SortableAttributes.GroupRestrictionName. Unnamed group restrictions lead an
		/// ascending sort.
		/// </summary>
		public class GroupRestrictionNameComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsGroupRestrictionNameNull && y.IsGroupRestrictionNameNull)
                    return 0;
                if (x.IsGroupRestrictionNameNull)
                    return -1;
                if (y.IsGroupRestrictionNameNull)
                    return 1;
				return x.GroupRestrictionName.CompareTo(y.GroupRestrictionName);
			}
		}
		/// <summary>
		/// The last comparer in the enum's range. It is chosen for
		/// SortableAttributes.SourceNumberRestriction and places null restrictions first.
		/// </summary>
		public class SourceNumberRestrictionComparer : Comparer<RoutingTableAdminView1Entry>
		{
			public override int Compare(RoutingTableAdminView1Entry x, RoutingTableAdminView1Entry y)
			{
                if (x.IsSourceNumberRestrictionNull && y.IsSourceNumberRestrictionNull)
                    return 0;
                if (x.IsSourceNumberRestrictionNull)
                    return -1;
                if (y.IsSourceNumberRestrictionNull)
                    return 1;
				return x.SourceNumberRestriction.CompareTo(y.SourceNumberRestriction);
			}
		}
        #endregion

    }
}
