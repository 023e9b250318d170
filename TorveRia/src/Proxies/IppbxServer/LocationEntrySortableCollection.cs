using System;
using System.Collections.Generic;
using TorveRia.WSIppbxServerFacade;
using System.ComponentModel;
using System.Collections;


namespace TorveRia.Proxies.IppbxServer
{
	/// <summary>
	/// This class holds the LocationEntry objects. 
	/// All LocationEntries of the LocationPrimaryCollection are mapped to this class.
	/// This is the handle mapped to the UI.
	/// </summary>
    public class LocationEntrySortableCollection : List<LocationEntry>, IBindingList
    {
        /// <summary>
        /// The attributes the collection can be sorted by.
        /// </summary>
        public enum SortableAttributes
        {
            /// <summary>
            /// The names must match the bound property names exactly, because ApplySort finds the
            /// attribute by comparing the sort property's name with the enum member's ToString().
            /// </summary>
            LocationID = 0,
            Name = 1,
            LongDistCallPrefix = 2,
            InternationalCallPrefix = 3,
            CountryCode = 4,
            AreaCode = 5,
            TimeZoneDelta = 6,
            BeginDayLightSavingTime = 7,
            EndDayLightSavingTime = 8,
            DayLightSavingTimeDelta = 9,
            TimeZoneIndex = 10,
            InternalNumberIDForUndeliverableCalls = 11,
            Description = 12,
            DefaultPublicAccessPrefix = 13,
            MaxInterlocationCalls = 14,
            SystemTimeZoneID = 15,
            UndeliverableCallNumberNeedsConfigurarion = 16,
            /// <summary>
            /// ApplySort loops from LocationID up to this last member, so any new attribute must be
            /// added at the end with the next value, or the loop will never reach it.
            /// </summary>
            ExternalNumberIDForUndeliverableCalls = 17,
        }

        /// <summary>
        /// The primary collection the entries are taken from.
        /// </summary>
        protected LocationPrimaryCollection m_OrigCollection;

		/// <summary>
		/// This is the default constructor. 
		/// </summary>
        public LocationEntrySortableCollection()
        {
            // Without a primary collection, FillFromPrimaryCollection only clears the list, and
            // RemoveSort then leaves the list empty.
            m_OrigCollection = null;
        }

		/// <summary>
		/// The entries are the same objects as in the primary collection, so edits made through the
		/// UI change those entries directly.
		/// </summary>
		internal LocationEntrySortableCollection(LocationPrimaryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            // Filling here makes the list match the primary collection's order right after
            // construction.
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
        /// This always reports true, even before any sort has been applied.
        /// </summary>
        public bool IsSorted
        {
            get { return true; }
        }

        /// <summary>
        /// Only ApplySort and RemoveSort raise this event; Add, Remove and AddNew do not, which
        /// matches SupportsChangeNotification returning false.
        /// </summary>
        private System.ComponentModel.ListChangedEventHandler onListChanged;

        event System.ComponentModel.ListChangedEventHandler IBindingList.ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
        private System.ComponentModel.ListSortDirection m_SortDirection;
        /// <summary>
        /// One Reset event with index -1 is shared by every notification, telling bound controls to
        /// reread the whole list.
        /// </summary>
        private System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);

        public ListSortDirection SortDirection
        {
            get { return m_SortDirection; }
        }

        public PropertyDescriptor SortProperty
        {
            get { return m_SortPropertyDescriptor; }
        }

        /// <summary>
        /// Bound controls will not expect item-level change events, because the only event ever
        /// raised is a Reset after sorting.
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

        public void AddIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// The new entry goes only into this list, never into the primary collection, so a later
        /// refill or RemoveSort drops it.
        /// </summary>
        public object AddNew()
        {
            LocationEntry newEntry = new LocationEntry();
            this.Add(newEntry);

            return newEntry;
        }

        /// <summary>
        /// The property and direction must be stored before ApplySort runs, because ApplySort reads
        /// both fields.
        /// </summary>
        public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            this.ApplySort();
            // The Reset is raised only after the list has been reordered, so bound controls reread
            // it in its final order.
            this.OnListChanged(m_ResetEvent);
        }

        public int Find(System.ComponentModel.PropertyDescriptor property, object key)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Clearing the sort refills the list from the primary collection, which restores its order
        /// but also drops entries added only to this list.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            this.ApplySort();
            this.OnListChanged(m_ResetEvent);
        }

        #endregion

        /// <summary>
        /// Clear runs first so that a repeated fill never duplicates entries; when there is no
        /// primary collection the list simply ends up empty.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            Clear();

            if (m_OrigCollection == null)
                return;

            for (int ii = 0; ii < m_OrigCollection.Count; ii++)
            {
                Add(m_OrigCollection[ii]);
            }
        }

        /// <summary>
        /// Each attribute selects the comparer for its field. In every comparer, entries whose
        /// field is null sort before entries that have a value, and two nulls compare equal.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            // We define a comparer.
            IComparer<LocationEntry> comparer = null;

            // If, we use the location ID as an criterion.
            if (sorting == SortableAttributes.LocationID)
            {
                // We create the comparer.
                comparer = new LocationIDComparer();
            }
            // If, we use the name as an criterion.
            if (sorting == SortableAttributes.Name)
            {
                // We create the comparer.
                comparer = new NameComparer();
            }
            // If, we use the long distance call prefix as an criterion.
            if (sorting == SortableAttributes.LongDistCallPrefix)
            {
                // We create the comparer.
                comparer = new LongDistCallPrefixComparer();
            }
            // If, we use the international call prefix as an criterion.
            if (sorting == SortableAttributes.InternationalCallPrefix)
            {
                // We create the comparer.
                comparer = new InternationalCallPrefixComparer();
            }
            // If, we use the country code as an criterion.
            if (sorting == SortableAttributes.CountryCode)
            {
                // We create the comparer.
                comparer = new CountryCodeComparer();
            }
            // If, we use the area code as an criterion.
            if (sorting == SortableAttributes.AreaCode)
            {
                // We create the comparer.
                comparer = new AreaCodeComparer();
            }
            // If, we use the time zone delta as an criterion.
            if (sorting == SortableAttributes.TimeZoneDelta)
            {
                // We create the comparer.
                comparer = new TimeZoneDeltaComparer();
            }
            // If, we use the begin day light saving time as an criterion.
            if (sorting == SortableAttributes.BeginDayLightSavingTime)
            {
                // We create the comparer.
                comparer = new BeginDayLightSavingTimeComparer();
            }
            // If, we use the end day light saving time as an criterion.
            if (sorting == SortableAttributes.EndDayLightSavingTime)
            {
                // We create the comparer.
                comparer = new EndDayLightSavingTimeComparer();
            }
            // If, we use the day light saving time delta as an criterion.
            if (sorting == SortableAttributes.DayLightSavingTimeDelta)
            {
                // We create the comparer.
                comparer = new DayLightSavingTimeDeltaComparer();
            }
            // If, we use the time zone index as an criterion.
            if (sorting == SortableAttributes.TimeZoneIndex)
            {
                // We create the comparer.
                comparer = new TimeZoneIndexComparer();
            }
            // If, we use the internal number ID for underliverable calls as an criterion.
            if (sorting == SortableAttributes.InternalNumberIDForUndeliverableCalls)
            {
                // We create the comparer.
                comparer = new InternalNumberIDForUndeliverableCallsComparer();
            }
            // If, we use the description as an criterion.
            if (sorting == SortableAttributes.Description)
            {
                // We create the comparer.
                comparer = new DescriptionComparer();
            }
            // If, we use the default public access prefix as an criterion.
            if (sorting == SortableAttributes.DefaultPublicAccessPrefix)
            {
                // We create the comparer.
                comparer = new DefaultPublicAccessPrefixComparer();
            }
            // If, we use the max interlocation calls as an criterion.
            if (sorting == SortableAttributes.MaxInterlocationCalls)
            {
                // We create the comparer.
                comparer = new MaxInterlocationCallsComparer();
            }
            // If, we use the system time zone ID as an criterion.
            if (sorting == SortableAttributes.SystemTimeZoneID)
            {
                // We create the comparer.
                comparer = new SystemTimeZoneIDComparer();
            }
            // If, we use the undeliverable call number needs configuration as an criterion.
            if (sorting == SortableAttributes.UndeliverableCallNumberNeedsConfigurarion)
            {
                // We create the comparer.
                comparer = new UndeliverableCallNumberNeedsConfigurarionComparer();
            }
            // If, we use the external number ID for undeliverable calls as an criterion.
            if (sorting == SortableAttributes.ExternalNumberIDForUndeliverableCalls)
            {
                // We create the comparer.
                comparer = new ExternalNumberIDForUndeliverableCallsComparer();
            }


            // We sort the collection.
            this.Sort(comparer);
        }

        /// <summary>
        /// Does nothing when no handler is subscribed; handlers are attached only through the
        /// explicit IBindingList.ListChanged event.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }


        /// <summary>
        /// A null sort property means "unsorted", which is restored by refilling from the primary
        /// collection instead of sorting.
        /// </summary>
        private void ApplySort()
        {
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
            }
            else
            {
                // The loop relies on the enum values being consecutive from LocationID to
                // ExternalNumberIDForUndeliverableCalls.
                for (SortableAttributes sortableAttribute = SortableAttributes.LocationID; sortableAttribute <= SortableAttributes.ExternalNumberIDForUndeliverableCalls; sortableAttribute++)
                {
                    // A property name that matches no attribute leaves the list in its current
                    // order, but ApplySort(property, direction) still raises the Reset event.
                    if (m_SortPropertyDescriptor.Name.Equals(sortableAttribute.ToString()))
                    {
                        Sort(sortableAttribute);
                        // Descending order is made by reversing the ascending result, so null
                        // values end up last instead of first.
                        if (m_SortDirection == ListSortDirection.Descending)
                            Reverse();
                        break;
                    }
                }
            }
        }

        #region IComparer implementation

        /// <summary>
		/// This is a comparer for location IDs.
		/// </summary>
        public class LocationIDComparer : Comparer<LocationEntry>
        {
            /// <summary>
            /// Comparing both location IDs.
            /// </summary>
            /// <param name="x">First</param>
            /// <param name="y">Second</param>
            /// <returns>Relation between x and y.</returns>
            public override int Compare(LocationEntry x, LocationEntry y)
            {
                // If the both location IDs are null,
                if (x.IsLocationIDNull && y.IsLocationIDNull)
                    // they are equal.
                    return 0;
                // Else, if the first location ID is null,
                else if (x.IsLocationIDNull)
                    // the first is smaller than the second.
                    return -1;
                // If the second location ID is null,
                else if (y.IsLocationIDNull)
                    // the first is greater than the second.
                    return 1;
                else
                    // Else we compare the location IDs and return it.
                    return (x.LocationID.CompareTo(y.LocationID));
            }
        }

        /// <summary>
        /// This is a comparer for names.
        /// </summary>
        public class NameComparer : Comparer<LocationEntry>
        {
            /// <summary>
            /// Comparing both names.
            /// </summary>
            /// <param name="x">First</param>
            /// <param name="y">Second</param>
            /// <returns>Relation between x and y.</returns>
            public override int Compare(LocationEntry x, LocationEntry y)
            {
                // If the both names are null,
                if (x.IsNameNull && y.IsNameNull)
                    // they are equal.
                    return 0;
                // Else, if the first name is null,
                else if (x.IsNameNull)
                    // the first is smaller than the second.
                    return -1;
                // If the second name is null,
                else if (y.IsNameNull)
                    // the first is greater than the second.
                    return 1;
                else
                    // Else we compare the names and return it.
                    return (x.Name.CompareTo(y.Name));
            }
        }

        /// <summary>
        /// This is a comparer for long distance call prefixes.
        /// </summary>
        public class LongDistCallPrefixComparer : Comparer<LocationEntry>
        {
            /// <summary>
            /// Comparing both long distance call prefixes.
            /// </summary>
            /// <param name="x">First</param>
            /// <param name="y">Second</param>
            /// <returns>Relation between x and y.</returns>
            public override int Compare(LocationEntry x, LocationEntry y)
            {
                // If the both prefixes are null,
                if (x.IsLongDistCallPrefixNull && y.IsLongDistCallPrefixNull)
                    // they are equal.
                    return 0;
                // Else, if the first prefix is null,
                else if (x.IsLongDistCallPrefixNull)
                    // the first is smaller than the second.
                    return -1;
                // If the second prefix is null,
                else if (y.IsLongDistCallPrefixNull)
                    // the first is greater than the second.
                    return 1;
                else
                    // Else we compare the prefixes and return it.
                    return (x.LongDistCallPrefix.CompareTo(y.LongDistCallPrefix));
            }
        }

        /// <summary>
        /// This is a comparer for international call prefixes.
        /// </summary>
        public class InternationalCallPrefixComparer : Comparer<LocationEntry>
        {
            /// <summary>
            /// Comparing both international call prefixes.
            /// </summary>
            /// <param name="x">First</param>
            /// <param name="y">Second</param>
            /// <returns>Relation between x and y.</returns>
            public override int Compare(LocationEntry x, LocationEntry y)
            {
                // If the both prefixes are null,
                if (x.IsInternationalCallPrefixNull && y.IsInternationalCallPrefixNull)
                    // they are equal.
                    return 0;
                // Else, if the first prefix is null,
                else if (x.IsInternationalCallPrefixNull)
                    // the first is smaller than the second.
                    return -1;
                // If the second prefix is null,
                else if (y.IsInternationalCallPrefixNull)
                    // the first is greater than the second.
                    return 1;
                else
                    // Else we compare the prefixes and return it.
                    return (x.InternationalCallPrefix.CompareTo(y.InternationalCallPrefix));
            }
        }

        /// <summary>
        /// This is a comparer for country codes.
        /// </summary>
        public class CountryCodeComparer : Comparer<LocationEntry>
        {
            /// <summary>
            /// Comparing both country codes.
            /// </summary>
            /// <param name="x">First</param>
            /// <param name="y">Second</param>
            /// <returns>Relation between x and y.</returns>
            public override int Compare(LocationEntry x, LocationEntry y)
            {
                // If the both country codes are null,
                if (x.IsCountryCodeNull && y.IsCountryCodeNull)
                    // they are equal.
                    return 0;
                // Else, if the first country code is null,
                else if (x.IsCountryCodeNull)
                    // the first is smaller than the second.
                    return -1;
                // If the second country code is null,
                else if (y.IsCountryCodeNull)
                    // the first is greater than the second.
                    return 1;
                else
                    // Else we compare the country codes and return it.
                    return (x.CountryCode.CompareTo(y.CountryCode));
            }
        }

        /// <summary>
        /// This is a comparer for area codes.
        /// </summary>
        public class AreaCodeComparer : Comparer<LocationEntry>
        {
            /// <summary>
            /// Comparing both area codes.
            /// </summary>
            /// <param name="x">First</param>
            /// <param name="y">Second</param>
            /// <returns>Relation between x and y.</returns>
            public override int Compare(LocationEntry x, LocationEntry y)
            {
                // If the both area codes are null,
                if (x.IsAreaCodeNull && y.IsAreaCodeNull)
                    // they are equal.
                    return 0;
                // Else, if the first area code is null,
                else if (x.IsAreaCodeNull)
                    // the first is smaller than the second.
                    return -1;
                // If the second area code is null,
                else if (y.IsAreaCodeNull)
                    // the first is greater than the second.
                    return 1;
                else
                    // Else we compare the area codes and return it.
                    return (x.AreaCode.CompareTo(y.AreaCode));
            }
        }

        /// <summary>
        /// This is a comparer for time zone deltas.
        /// </summary>
        public class TimeZoneDeltaComparer : Comparer<LocationEntry>
        {
            /// <summary>
            /// Comparing both time zone deltas.
            /// </summary>
            /// <param name="x">First</param>
            /// <param name="y">Second</param>
            /// <returns>Relation between x and y.</returns>
            public override int Compare(LocationEntry x, LocationEntry y)
            {
                // If the both time zone deltas are null,
                if (x.IsTimeZoneDeltaNull && y.IsTimeZoneDeltaNull)
                    // they are equal.
                    return 0;
                // Else, if the first time zone delta is null,
                else if (x.IsTimeZoneDeltaNull)
                    // the first is smaller than the second.
                    return -1;
                // If the second time zone delta is null,
                else if (y.IsTimeZoneDeltaNull)
                    // the first is greater than the second.
                    return 1;
                else
                    // Else we compare the time zone deltas and return it.
                    return (x.TimeZoneDelta.CompareTo(y.TimeZoneDelta));
            }
        }

        /// <summary>
        /// This is a comparer for begin day light saving times.
        /// </summary>
        public class BeginDayLightSavingTimeComparer : Comparer<LocationEntry>
        {
            /// <summary>
            /// Comparing both begin day light saving times.
            /// </summary>
            /// <param name="x">First</param>
            /// <param name="y">Second</param>
            /// <returns>Relation between x and y.</returns>
            public override int Compare(LocationEntry x, LocationEntry y)
            {
                // If the both begin day light saving times are null,
                if (x.IsBeginDayLightSavingTimeNull && y.IsBeginDayLightSavingTimeNull)
                    // they are equal.
                    return 0;
                // Else, if the first begin day light saving time is null,
                else if (x.IsBeginDayLightSavingTimeNull)
                    // the first is smaller than the second.
                    return -1;
                // If the second begin day light saving time is null,
                else if (y.IsBeginDayLightSavingTimeNull)
                    // the first is greater than the second.
                    return 1;
                else
                    // Else we compare the begin day light saving times and return it.
                    return (x.BeginDayLightSavingTime.CompareTo(y.BeginDayLightSavingTime));
            }
        }

        /// <summary>
        /// This is a comparer for end day light saving times.
        /// </summary>
        public class EndDayLightSavingTimeComparer : Comparer<LocationEntry>
        {
            /// <summary>
            /// Comparing both end day light saving times.
            /// </summary>
            /// <param name="x">First</param>
            /// <param name="y">Second</param>
            /// <returns>Relation between x and y.</returns>
            public override int Compare(LocationEntry x, LocationEntry y)
            {
                // If the both end day light saving times are null,
                if (x.IsEndDayLightSavingTimeNull && y.IsEndDayLightSavingTimeNull)
                    // they are equal.
                    return 0;
                // Else, if the first end day light saving time is null,
                else if (x.IsEndDayLightSavingTimeNull)
                    // the first is smaller than the second.
                    return -1;
                // If the second end day light saving time is null,
                else if (y.IsEndDayLightSavingTimeNull)
                    // the first is greater than the second.
                    return 1;
                else
                    // Else we compare the end day light saving times and return it.
                    return (x.EndDayLightSavingTime.CompareTo(y.EndDayLightSavingTime));
            }
        }

        /// <summary>
        /// This is a comparer for day light saving time deltas.
        /// </summary>
        public class DayLightSavingTimeDeltaComparer : Comparer<LocationEntry>
        {
            /// <summary>
            /// Comparing both day light saving time deltas.
            /// </summary>
            /// <param name="x">First</param>
            /// <param name="y">Second</param>
            /// <returns>Relation between x and y.</returns>
            public override int Compare(LocationEntry x, LocationEntry y)
            {
                // If the both day light saving time deltas are null,
                if (x.IsDayLightSavingTimeDeltaNull && y.IsDayLightSavingTimeDeltaNull)
                    // they are equal.
                    return 0;
                // Else, if the first day light saving time delta is null,
                else if (x.IsDayLightSavingTimeDeltaNull)
                    // the first is smaller than the second.
                    return -1;
                // If the second day light saving time delta is null,
                else if (y.IsDayLightSavingTimeDeltaNull)
                    // the first is greater than the second.
                    return 1;
                else
                    // Else we compare the day light saving time deltas and return it.
                    return (x.DayLightSavingTimeDelta.CompareTo(y.DayLightSavingTimeDelta));
            }
        }

        /// <summary>
        /// This is a comparer for time zone indices.
        /// </summary>
        public class TimeZoneIndexComparer : Comparer<LocationEntry>
        {
            /// <summary>
            /// Comparing both time zone indices.
            /// </summary>
            /// <param name="x">First</param>
            /// <param name="y">Second</param>
            /// <returns>Relation between x and y.</returns>
            public override int Compare(LocationEntry x, LocationEntry y)
            {
                // If the both time zone indices are null,
                if (x.IsTimeZoneIndexNull && y.IsTimeZoneIndexNull)
                    // they are equal.
                    return 0;
                // Else, if the first time zone index is null,
                else if (x.IsTimeZoneIndexNull)
                    // the first is smaller than the second.
                    return -1;
                // If the second time zone index is null,
                else if (y.IsTimeZoneIndexNull)
                    // the first is greater than the second.
                    return 1;
                else
                    // Else we compare the time zone indices and return it.
                    return (x.TimeZoneIndex.CompareTo(y.TimeZoneIndex));
            }
        }

        /// <summary>
        /// This is a comparer for internal number IDs for undeliverable calls.
        /// </summary>
        public class InternalNumberIDForUndeliverableCallsComparer : Comparer<LocationEntry>
        {
            /// <summary>
            /// Comparing both internal number IDs for undeliverable calls.
            /// </summary>
            /// <param name="x">First</param>
            /// <param name="y">Second</param>
            /// <returns>Relation between x and y.</returns>
            public override int Compare(LocationEntry x, LocationEntry y)
            {
                // If the both internal number IDs for undeliverable calls are null,
                if (x.IsInternalNumberIDForUndeliverableCallsNull && y.IsInternalNumberIDForUndeliverableCallsNull)
                    // they are equal.
                    return 0;
                // Else, if the first internal number ID for undeliverable calls is null,
                else if (x.IsInternalNumberIDForUndeliverableCallsNull)
                    // the first is smaller than the second.
                    return -1;
                // If the second internal number ID for undeliverable calls is null,
                else if (y.IsInternalNumberIDForUndeliverableCallsNull)
                    // the first is greater than the second.
                    return 1;
                else
                    // Else we compare the internal number IDs for undeliverable calls and return it.
                    return (x.InternalNumberIDForUndeliverableCalls.CompareTo(y.InternalNumberIDForUndeliverableCalls));
            }
        }

        /// <summary>
        /// This is a comparer for descriptions.
        /// </summary>
        public class DescriptionComparer : Comparer<LocationEntry>
        {
            /// <summary>
            /// Comparing both descriptions.
            /// </summary>
            /// <param name="x">First</param>
            /// <param name="y">Second</param>
            /// <returns>Relation between x and y.</returns>
            public override int Compare(LocationEntry x, LocationEntry y)
            {
                // If the both descriptions are null,
                if (x.IsDescriptionNull && y.IsDescriptionNull)
                    // they are equal.
                    return 0;
                // Else, if the first description is null,
                else if (x.IsDescriptionNull)
                    // the first is smaller than the second.
                    return -1;
                // If the second description is null,
                else if (y.IsDescriptionNull)
                    // the first is greater than the second.
                    return 1;
                else
                    // Else we compare the descriptions and return it.
                    return (x.Description.CompareTo(y.Description));
            }
        }

        /// <summary>
        /// This is a comparer for default public access prefixes.
        /// </summary>
        public class DefaultPublicAccessPrefixComparer : Comparer<LocationEntry>
        {
            /// <summary>
            /// Comparing both default public access prefixes.
            /// </summary>
            /// <param name="x">First</param>
            /// <param name="y">Second</param>
            /// <returns>Relation between x and y.</returns>
            public override int Compare(LocationEntry x, LocationEntry y)
            {
                // If the both default public access prefixes are null,
                if (x.IsDefaultPublicAccessPrefixNull && y.IsDefaultPublicAccessPrefixNull)
                    // they are equal.
                    return 0;
                // Else, if the first default public access prefix is null,
                else if (x.IsDefaultPublicAccessPrefixNull)
                    // the first is smaller than the second.
                    return -1;
                // If the second default public access prefix is null,
                else if (y.IsDefaultPublicAccessPrefixNull)
                    // the first is greater than the second.
                    return 1;
                else
                    // Else we compare the default public access prefixes and return it.
                    return (x.DefaultPublicAccessPrefix.CompareTo(y.DefaultPublicAccessPrefix));
            }
        }

        /// <summary>
        /// This is a comparer for max interlocations.
        /// </summary>
        public class MaxInterlocationCallsComparer : Comparer<LocationEntry>
        {
            /// <summary>
            /// Comparing both max interlocations.
            /// </summary>
            /// <param name="x">First</param>
            /// <param name="y">Second</param>
            /// <returns>Relation between x and y.</returns>
            public override int Compare(LocationEntry x, LocationEntry y)
            {
                // If the both max interlocations are null,
                if (x.IsMaxInterlocationCallsNull && y.IsMaxInterlocationCallsNull)
                    // they are equal.
                    return 0;
                // Else, if the first max interlocation is null,
                else if (x.IsMaxInterlocationCallsNull)
                    // the first is smaller than the second.
                    return -1;
                // If the second max interlocation is null,
                else if (y.IsMaxInterlocationCallsNull)
                    // the first is greater than the second.
                    return 1;
                else
                    // Else we compare the max interlocations and return it.
                    return (x.MaxInterlocationCalls.CompareTo(y.MaxInterlocationCalls));
            }
        }

        /// <summary>
        /// This is a comparer for system time zone IDs.
        /// </summary>
        public class SystemTimeZoneIDComparer : Comparer<LocationEntry>
        {
            /// <summary>
            /// Comparing both system time zone IDs.
            /// </summary>
            /// <param name="x">First</param>
            /// <param name="y">Second</param>
            /// <returns>Relation between x and y.</returns>
            public override int Compare(LocationEntry x, LocationEntry y)
            {
                // If the both system time zone IDs are null,
                if (x.IsSystemTimeZoneIDNull && y.IsSystemTimeZoneIDNull)
                    // they are equal.
                    return 0;
                // Else, if the first system time zone ID is null,
                else if (x.IsSystemTimeZoneIDNull)
                    // the first is smaller than the second.
                    return -1;
                // If the second system time zone ID is null,
                else if (y.IsSystemTimeZoneIDNull)
                    // the first is greater than the second.
                    return 1;
                else
                    // Else we compare the system time zone IDs and return it.
                    return (x.SystemTimeZoneID.CompareTo(y.SystemTimeZoneID));
            }
        }

        /// <summary>
        /// This is a comparer for undeliverable call number needs configurations.
        /// </summary>
        public class UndeliverableCallNumberNeedsConfigurarionComparer : Comparer<LocationEntry>
        {
            /// <summary>
            /// Comparing both undeliverable call number needs configurations.
            /// </summary>
            /// <param name="x">First</param>
            /// <param name="y">Second</param>
            /// <returns>Relation between x and y.</returns>
            public override int Compare(LocationEntry x, LocationEntry y)
            {
                // If the both undeliverable call number needs configuration are null,
                if (x.IsUndeliverableCallNumberNeedsConfigurarionNull && y.IsUndeliverableCallNumberNeedsConfigurarionNull)
                    // they are equal.
                    return 0;
                // Else, if the first undeliverable call number needs configuration is null,
                else if (x.IsUndeliverableCallNumberNeedsConfigurarionNull)
                    // the first is smaller than the second.
                    return -1;
                // If the second undeliverable call number needs configuration is null,
                else if (y.IsUndeliverableCallNumberNeedsConfigurarionNull)
                    // the first is greater than the second.
                    return 1;
                else
                    // Else we compare the undeliverable call number needs configurations and return it.
                    return (x.UndeliverableCallNumberNeedsConfigurarion.CompareTo(y.UndeliverableCallNumberNeedsConfigurarion));
            }
        }

        /// <summary>
        /// This is a comparer for external number IDs for undeliverable calls.
        /// </summary>
        public class ExternalNumberIDForUndeliverableCallsComparer : Comparer<LocationEntry>
        {
            /// <summary>
            /// Comparing both external number IDs for undeliverable calls.
            /// </summary>
            /// <param name="x">First</param>
            /// <param name="y">Second</param>
            /// <returns>Relation between x and y.</returns>
            public override int Compare(LocationEntry x, LocationEntry y)
            {
                // If the both external number IDs for undeliverable calls are null,
                if (x.IsExternalNumberIDForUndeliverableCallsNull && y.IsExternalNumberIDForUndeliverableCallsNull)
                    // they are equal.
                    return 0;
                // Else, if the first external number ID for undeliverable calls is null,
                else if (x.IsExternalNumberIDForUndeliverableCallsNull)
                    // the first is smaller than the second.
                    return -1;
                // If the second external number ID for undeliverable calls is null,
                else if (y.IsExternalNumberIDForUndeliverableCallsNull)
                    // the first is greater than the second.
                    return 1;
                else
                    // Else we compare the external number IDs for undeliverable calls and return it.
                    return (x.ExternalNumberIDForUndeliverableCalls.CompareTo(y.ExternalNumberIDForUndeliverableCalls));
            }
        }
        #endregion
    }
}
