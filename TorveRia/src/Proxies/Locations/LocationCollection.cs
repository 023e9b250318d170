/*
 * Keeps the location entries of one owning LocationEnum in an SArrayList and builds sortable,
 * data-bindable copies of them. With an owner, LocationPrimaryCollection locks on that owner
 * around each public member, writes the owner onto each entry it stores, and keeps a
 * case-insensitive name index beside the key lookups of its base. CreateSortableFilterCollection
 * copies the current entries into a LocationEntrySortableCollection. That copy sorts by one of the
 * SortableAttributes through per-attribute comparers and answers IBindingList sort requests. It
 * keeps a link to its source and can refill from it, but changes made to the copy never reach the
 * source.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

using TorveRia.WSLocation;
using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.Locations
{
	/// <summary>
	/// With an owner enum, that enum is the lock object and is written into each added entry. Built
	/// with the public constructor, the collection has no owner, takes no lock at all, and reports
	/// Valid as false.
	/// </summary>
	public class LocationPrimaryCollection : SArrayList
	{
		protected static STraceInfo ClassTrace =  new STraceInfo(TraceModules.TRACE_MODULE_CLIENT, typeof(LocationPrimaryCollection));
		/// <summary>
		/// Set only by the constructors, and true only through the owner-taking one.
		/// </summary>
		internal bool valid;
		/// <summary>
		/// Lock object for every guarded member and the value stamped into each stored entry's
		/// m_LocationEnum. When it is null, MonitorEnter and MonitorExit do nothing.
		/// </summary>
		internal LocationEnum ownerEnum;
		/// <summary>
		/// Name index using InvariantCultureIgnoreCase, so names that differ only in case, such as
		/// "Berlin" and "BERLIN", share one slot. It is written only by the key-dictionary
		/// overrides below.
		/// </summary>
		internal Dictionary<string, LocationEntry> m_NameDict;
		#region Constructor
		public LocationPrimaryCollection() : base()
		{
			m_NameDict = new Dictionary<string, LocationEntry>(StringComparer.InvariantCultureIgnoreCase);
			this.valid = false;
		}
		
		internal LocationPrimaryCollection(LocationEnum ownerEnum)
		    : base()
		{
			m_NameDict = new Dictionary<string, LocationEntry>(StringComparer.InvariantCultureIgnoreCase);
			this.ownerEnum = ownerEnum;
			this.valid = true;
		}
		
		#endregion
		#region ArrayList
		#region Properties
		
		/// <summary>
		/// Forwards the owner's proxy number, or 0 for an ownerless collection.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get 
			{
				if (ownerEnum == null)
					return 0;

				return ownerEnum.ProxyNumber;
			}
		}
		
		
		public virtual bool Valid
		{
			get
			{
				object mutex = MonitorEnter("Valid,Get");
				try
				{
					return valid;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		
		#endregion
		
		#region IList
		public virtual LocationEntry this[int Index]  // Indexer declaration
		{
			get
			{
				object mutex = MonitorEnter("this[int Index],Get");
				try
				{
					 LocationEntry entry = (LocationEntry)(this.getItem(Index));
					 return entry;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			// After setItem stores the value, the entry now at Index gets this collection's owner
			// in m_LocationEnum, the same stamp that Add applies.
			set
			{
				object mutex = MonitorEnter("this[int Index],Set");
				try
				{
					this.setItem(Index, value);
					((LocationEntry)this.List[Index]).m_LocationEnum = ownerEnum;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual void Remove(LocationEntry entry)
		{
			object mutex = MonitorEnter("Remove");
			try
			{
				base.Remove(entry);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// The ownership check runs before base.Add, so a rejected entry is never stored. Every
		/// accepted entry gets ownerEnum stamped onto it, which is null in an ownerless collection.
		/// </summary>
		public virtual void Add(LocationEntry entry)
		{
			object mutex = MonitorEnter("Add");
			try
			{
				// Only entries with an empty data row ID may go into an ownerless collection.
				if(this.ownerEnum == null && entry.m_TLocationEntry.m_DataRowId != Guid.Empty)
					throw new TorroTia.Exceptions.SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				base.Add(entry);

				entry.m_LocationEnum = ownerEnum;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		
		/// <summary>
		/// Copies entries one at a time through Add(LocationEntry), so each passes the ownership
		/// check and gets this collection's owner. Monitor locks are re-entrant, so the nested
		/// MonitorEnter on the same owner does not block its own thread. A throw partway through
		/// leaves the entries added so far in place.
		/// </summary>
		public virtual void Add(LocationPrimaryCollection Collection)
		{
			object mutex = MonitorEnter("Add");
			try
			{
				for (int CollectionIdx = 0; CollectionIdx < Collection.Count; CollectionIdx++)
				{
					this.Add(Collection[CollectionIdx]);
				}
			}
			finally
			{
				MonitorExit(mutex);
			}
			
		}
		
		/// <summary>
		/// The copy is a snapshot taken while this collection's lock is held. Later changes here
		/// appear in it only after FillFromPrimaryCollection runs again.
		/// </summary>
		public virtual LocationEntrySortableCollection CreateSortableFilterCollection()
		{
				object mutex = MonitorEnter("CreateSortableFilterCollection");
				try
				{
				    LocationEntrySortableCollection newCollection = new LocationEntrySortableCollection(this);
				    return newCollection;
				}
				finally
				{
					MonitorExit(mutex);
				}
		}
		#endregion
		
		#region Locking
		/// <summary>
		/// Returns the object actually locked, or null when there is no owner. Callers pass that
		/// exact value to MonitorExit, so a call that took no lock never reaches Monitor.Exit.
		/// </summary>
		internal override object MonitorEnter(string methodName)
		{
			object mutex = this.ownerEnum;
			if (mutex == null)
				return null;
			
			System.Threading.Monitor.Enter(mutex);
			return mutex;
		}
		
		
		internal override void MonitorExit(object mutex)
		{
			if (mutex != null)
				System.Threading.Monitor.Exit(mutex);
		}
		#endregion
		#endregion


        #region Dictionaries   

        /// <summary>
        /// Dictionary.Add throws ArgumentException when another entry already has the same name,
        /// ignoring case. It throws ArgumentNullException for a null name.
        /// </summary>
        internal override void AddToKeyDictionaries(object entry)
        {
            LocationEntry locationEntry = (LocationEntry)entry;
            m_NameDict.Add(locationEntry.Name, locationEntry);
        }

        /// <summary>
        /// Removes by the entry's current Name. A name that is not in the index is ignored.
        /// </summary>
        internal override void RemoveFromKeyDictionaries(object entry)
        {
            LocationEntry locationEntry = (LocationEntry)entry;
            m_NameDict.Remove(locationEntry.Name);
        }

        internal override void ClearKeyDictionaries()
        {
            m_NameDict.Clear();
        }

        /// <summary>
        /// Builds the base key from the decimal text of the ID and looks it up through the base key
        /// lookup. For example, 42 becomes "42".
        /// </summary>
        public virtual LocationEntry GetObjectByPrimaryKey(Int32 LocationID)
        {
            object mutex = MonitorEnter("GetObjectByPrimaryKey");
            try
            {
                string key = "";

                key += LocationID.ToString();

                return (LocationEntry)this.GetObjectByKey(key);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Uses the same key form as GetObjectByPrimaryKey, so an ID of 7 checks the key "7".
        /// </summary>
        public virtual bool ContainsObjectByPrimaryKey(Int32 LocationID)
        {
            object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
            try
            {
                string key = "";

                key += LocationID.ToString();

                return this.ContainsObjectByKey(key);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// The Dictionary indexer throws KeyNotFoundException for an unknown name, so check with
        /// ContainsEntryInLocalCollectionByName first. Matching ignores case.
        /// </summary>
        public virtual LocationEntry GetEntryFromLocalCollectionByName(string key)
        {
            object mutex = MonitorEnter("GetEntryFromLocalCollectionByName");
            try
            {
                return m_NameDict[key];
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public virtual bool ContainsEntryInLocalCollectionByName(string key)
        {
            object mutex = MonitorEnter("ContainsEntryInLocalCollectionByName");
            try
            {
                return m_NameDict.ContainsKey(key);                
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
 
        #endregion

	}


    /**   define sortable list **/
    public class LocationEntrySortableCollection : List<LocationEntry>, IBindingList
    {
        /// <summary>
        /// ApplySort compares a PropertyDescriptor's Name to these names with case-sensitive
        /// Equals, so they must match LocationEntry's property names exactly. ApplySort also walks
        /// from LocationID to ExternalNumberIDForUndeliverableCalls by incrementing. Members must
        /// therefore keep contiguous default values, and a new last member needs that loop bound
        /// moved.
        /// </summary>
        public enum SortableAttributes
        {
            LocationID,
    Name,
    LongDistCallPrefix,
    InternationalCallPrefix,
    CountryCode,
    AreaCode,
    TimeZoneDelta,
    BeginDayLightSavingTime,
    EndDayLightSavingTime,
    DayLightSavingTimeDelta,
    TimeZoneIndex,
    InternalNumberIDForUndeliverableCalls,
    Description,
    DefaultPublicAccessPrefix,
    MaxInterlocationCalls,
    SystemTimeZoneID,
    UndeliverableCallNumberNeedsConfigurarion,
    ExternalNumberIDForUndeliverableCalls,

            
        }

        /// <summary>
        /// This comparer and each one after it share one rule: two null values are equal, and a
        /// null value sorts before any non-null one. For example, LocationIDs null, 7, 3 sort as
        /// null, 3, 7.
        /// </summary>
        public class LocationIDComparer : Comparer<LocationEntry>
        {
            #region IComparer<LocationEntry> Members
            // Compares by LocationID
            public override int Compare(LocationEntry x, LocationEntry y)
            {
				if (x.IsLocationIDNull && y.IsLocationIDNull)
					return 0;
				if (x.IsLocationIDNull)
					return -1;
				if (y.IsLocationIDNull)
					return 1;
                return x.LocationID.CompareTo(y.LocationID);
            }
            #endregion
        }
        public class NameComparer : Comparer<LocationEntry>
        {
            #region IComparer<LocationEntry> Members
            // Compares by Name
            public override int Compare(LocationEntry x, LocationEntry y)
            {
				if (x.IsNameNull && y.IsNameNull)
					return 0;
				if (x.IsNameNull)
					return -1;
				if (y.IsNameNull)
					return 1;
                return x.Name.CompareTo(y.Name);
            }
            #endregion
        }
        public class LongDistCallPrefixComparer : Comparer<LocationEntry>
        {
            #region IComparer<LocationEntry> Members
            // Compares by LongDistCallPrefix
            public override int Compare(LocationEntry x, LocationEntry y)
            {
				if (x.IsLongDistCallPrefixNull && y.IsLongDistCallPrefixNull)
					return 0;
				if (x.IsLongDistCallPrefixNull)
					return -1;
				if (y.IsLongDistCallPrefixNull)
					return 1;
                return x.LongDistCallPrefix.CompareTo(y.LongDistCallPrefix);
            }
            #endregion
        }
        public class InternationalCallPrefixComparer : Comparer<LocationEntry>
        {
            #region IComparer<LocationEntry> Members
            // Compares by InternationalCallPrefix
            public override int Compare(LocationEntry x, LocationEntry y)
            {
				if (x.IsInternationalCallPrefixNull && y.IsInternationalCallPrefixNull)
					return 0;
				if (x.IsInternationalCallPrefixNull)
					return -1;
				if (y.IsInternationalCallPrefixNull)
					return 1;
                return x.InternationalCallPrefix.CompareTo(y.InternationalCallPrefix);
            }
            #endregion
        }
        public class CountryCodeComparer : Comparer<LocationEntry>
        {
            #region IComparer<LocationEntry> Members
            // Compares by CountryCode
            public override int Compare(LocationEntry x, LocationEntry y)
            {
				if (x.IsCountryCodeNull && y.IsCountryCodeNull)
					return 0;
				if (x.IsCountryCodeNull)
					return -1;
				if (y.IsCountryCodeNull)
					return 1;
                return x.CountryCode.CompareTo(y.CountryCode);
            }
            #endregion
        }
        public class AreaCodeComparer : Comparer<LocationEntry>
        {
            #region IComparer<LocationEntry> Members
            // Compares by AreaCode
            public override int Compare(LocationEntry x, LocationEntry y)
            {
				if (x.IsAreaCodeNull && y.IsAreaCodeNull)
					return 0;
				if (x.IsAreaCodeNull)
					return -1;
				if (y.IsAreaCodeNull)
					return 1;
                return x.AreaCode.CompareTo(y.AreaCode);
            }
            #endregion
        }
        public class TimeZoneDeltaComparer : Comparer<LocationEntry>
        {
            #region IComparer<LocationEntry> Members
            // Compares by TimeZoneDelta
            public override int Compare(LocationEntry x, LocationEntry y)
            {
				if (x.IsTimeZoneDeltaNull && y.IsTimeZoneDeltaNull)
					return 0;
				if (x.IsTimeZoneDeltaNull)
					return -1;
				if (y.IsTimeZoneDeltaNull)
					return 1;
                return x.TimeZoneDelta.CompareTo(y.TimeZoneDelta);
            }
            #endregion
        }
        public class BeginDayLightSavingTimeComparer : Comparer<LocationEntry>
        {
            #region IComparer<LocationEntry> Members
            // Compares by BeginDayLightSavingTime
            public override int Compare(LocationEntry x, LocationEntry y)
            {
				if (x.IsBeginDayLightSavingTimeNull && y.IsBeginDayLightSavingTimeNull)
					return 0;
				if (x.IsBeginDayLightSavingTimeNull)
					return -1;
				if (y.IsBeginDayLightSavingTimeNull)
					return 1;
                return x.BeginDayLightSavingTime.CompareTo(y.BeginDayLightSavingTime);
            }
            #endregion
        }
        public class EndDayLightSavingTimeComparer : Comparer<LocationEntry>
        {
            #region IComparer<LocationEntry> Members
            // Compares by EndDayLightSavingTime
            public override int Compare(LocationEntry x, LocationEntry y)
            {
				if (x.IsEndDayLightSavingTimeNull && y.IsEndDayLightSavingTimeNull)
					return 0;
				if (x.IsEndDayLightSavingTimeNull)
					return -1;
				if (y.IsEndDayLightSavingTimeNull)
					return 1;
                return x.EndDayLightSavingTime.CompareTo(y.EndDayLightSavingTime);
            }
            #endregion
        }
        public class DayLightSavingTimeDeltaComparer : Comparer<LocationEntry>
        {
            #region IComparer<LocationEntry> Members
            // Compares by DayLightSavingTimeDelta
            public override int Compare(LocationEntry x, LocationEntry y)
            {
				if (x.IsDayLightSavingTimeDeltaNull && y.IsDayLightSavingTimeDeltaNull)
					return 0;
				if (x.IsDayLightSavingTimeDeltaNull)
					return -1;
				if (y.IsDayLightSavingTimeDeltaNull)
					return 1;
                return x.DayLightSavingTimeDelta.CompareTo(y.DayLightSavingTimeDelta);
            }
            #endregion
        }
        public class TimeZoneIndexComparer : Comparer<LocationEntry>
        {
            #region IComparer<LocationEntry> Members
            // Compares by TimeZoneIndex
            public override int Compare(LocationEntry x, LocationEntry y)
            {
				if (x.IsTimeZoneIndexNull && y.IsTimeZoneIndexNull)
					return 0;
				if (x.IsTimeZoneIndexNull)
					return -1;
				if (y.IsTimeZoneIndexNull)
					return 1;
                return x.TimeZoneIndex.CompareTo(y.TimeZoneIndex);
            }
            #endregion
        }
        public class InternalNumberIDForUndeliverableCallsComparer : Comparer<LocationEntry>
        {
            #region IComparer<LocationEntry> Members
            // Compares by InternalNumberIDForUndeliverableCalls
            public override int Compare(LocationEntry x, LocationEntry y)
            {
				if (x.IsInternalNumberIDForUndeliverableCallsNull && y.IsInternalNumberIDForUndeliverableCallsNull)
					return 0;
				if (x.IsInternalNumberIDForUndeliverableCallsNull)
					return -1;
				if (y.IsInternalNumberIDForUndeliverableCallsNull)
					return 1;
                return x.InternalNumberIDForUndeliverableCalls.CompareTo(y.InternalNumberIDForUndeliverableCalls);
            }
            #endregion
        }
        public class DescriptionComparer : Comparer<LocationEntry>
        {
            #region IComparer<LocationEntry> Members
            // Compares by Description
            public override int Compare(LocationEntry x, LocationEntry y)
            {
				if (x.IsDescriptionNull && y.IsDescriptionNull)
					return 0;
				if (x.IsDescriptionNull)
					return -1;
				if (y.IsDescriptionNull)
					return 1;
                return x.Description.CompareTo(y.Description);
            }
            #endregion
        }
        public class DefaultPublicAccessPrefixComparer : Comparer<LocationEntry>
        {
            #region IComparer<LocationEntry> Members
            // Compares by DefaultPublicAccessPrefix
            public override int Compare(LocationEntry x, LocationEntry y)
            {
				if (x.IsDefaultPublicAccessPrefixNull && y.IsDefaultPublicAccessPrefixNull)
					return 0;
				if (x.IsDefaultPublicAccessPrefixNull)
					return -1;
				if (y.IsDefaultPublicAccessPrefixNull)
					return 1;
                return x.DefaultPublicAccessPrefix.CompareTo(y.DefaultPublicAccessPrefix);
            }
            #endregion
        }
        public class MaxInterlocationCallsComparer : Comparer<LocationEntry>
        {
            #region IComparer<LocationEntry> Members
            // Compares by MaxInterlocationCalls
            public override int Compare(LocationEntry x, LocationEntry y)
            {
				if (x.IsMaxInterlocationCallsNull && y.IsMaxInterlocationCallsNull)
					return 0;
				if (x.IsMaxInterlocationCallsNull)
					return -1;
				if (y.IsMaxInterlocationCallsNull)
					return 1;
                return x.MaxInterlocationCalls.CompareTo(y.MaxInterlocationCalls);
            }
            #endregion
        }
        public class SystemTimeZoneIDComparer : Comparer<LocationEntry>
        {
            #region IComparer<LocationEntry> Members
            // Compares by SystemTimeZoneID
            public override int Compare(LocationEntry x, LocationEntry y)
            {
				if (x.IsSystemTimeZoneIDNull && y.IsSystemTimeZoneIDNull)
					return 0;
				if (x.IsSystemTimeZoneIDNull)
					return -1;
				if (y.IsSystemTimeZoneIDNull)
					return 1;
                return x.SystemTimeZoneID.CompareTo(y.SystemTimeZoneID);
            }
            #endregion
        }
        public class UndeliverableCallNumberNeedsConfigurarionComparer : Comparer<LocationEntry>
        {
            #region IComparer<LocationEntry> Members
            // Compares by UndeliverableCallNumberNeedsConfigurarion
            public override int Compare(LocationEntry x, LocationEntry y)
            {
				if (x.IsUndeliverableCallNumberNeedsConfigurarionNull && y.IsUndeliverableCallNumberNeedsConfigurarionNull)
					return 0;
				if (x.IsUndeliverableCallNumberNeedsConfigurarionNull)
					return -1;
				if (y.IsUndeliverableCallNumberNeedsConfigurarionNull)
					return 1;
                return x.UndeliverableCallNumberNeedsConfigurarion.CompareTo(y.UndeliverableCallNumberNeedsConfigurarion);
            }
            #endregion
        }
        public class ExternalNumberIDForUndeliverableCallsComparer : Comparer<LocationEntry>
        {
            #region IComparer<LocationEntry> Members
            // Compares by ExternalNumberIDForUndeliverableCalls
            public override int Compare(LocationEntry x, LocationEntry y)
            {
				if (x.IsExternalNumberIDForUndeliverableCallsNull && y.IsExternalNumberIDForUndeliverableCallsNull)
					return 0;
				if (x.IsExternalNumberIDForUndeliverableCallsNull)
					return -1;
				if (y.IsExternalNumberIDForUndeliverableCallsNull)
					return 1;
                return x.ExternalNumberIDForUndeliverableCalls.CompareTo(y.ExternalNumberIDForUndeliverableCalls);
            }
            #endregion
        }

        /// <summary>
        /// Maps the attribute to its comparer and sorts in place in ascending order. List.Sort is
        /// not stable, so entries with equal keys may change their relative order. A value outside
        /// the listed members leaves comparer null, and List.Sort then uses
        /// Comparer&lt;LocationEntry&gt;.Default.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<LocationEntry> comparer = null;
            if (sorting == SortableAttributes.LocationID)
                comparer = new LocationIDComparer();
            else if (sorting == SortableAttributes.Name)
                comparer = new NameComparer();
            else if (sorting == SortableAttributes.LongDistCallPrefix)
                comparer = new LongDistCallPrefixComparer();
            else if (sorting == SortableAttributes.InternationalCallPrefix)
                comparer = new InternationalCallPrefixComparer();
            else if (sorting == SortableAttributes.CountryCode)
                comparer = new CountryCodeComparer();
            else if (sorting == SortableAttributes.AreaCode)
                comparer = new AreaCodeComparer();
            else if (sorting == SortableAttributes.TimeZoneDelta)
                comparer = new TimeZoneDeltaComparer();
            else if (sorting == SortableAttributes.BeginDayLightSavingTime)
                comparer = new BeginDayLightSavingTimeComparer();
            else if (sorting == SortableAttributes.EndDayLightSavingTime)
                comparer = new EndDayLightSavingTimeComparer();
            else if (sorting == SortableAttributes.DayLightSavingTimeDelta)
                comparer = new DayLightSavingTimeDeltaComparer();
            else if (sorting == SortableAttributes.TimeZoneIndex)
                comparer = new TimeZoneIndexComparer();
            else if (sorting == SortableAttributes.InternalNumberIDForUndeliverableCalls)
                comparer = new InternalNumberIDForUndeliverableCallsComparer();
            else if (sorting == SortableAttributes.Description)
                comparer = new DescriptionComparer();
            else if (sorting == SortableAttributes.DefaultPublicAccessPrefix)
                comparer = new DefaultPublicAccessPrefixComparer();
            else if (sorting == SortableAttributes.MaxInterlocationCalls)
                comparer = new MaxInterlocationCallsComparer();
            else if (sorting == SortableAttributes.SystemTimeZoneID)
                comparer = new SystemTimeZoneIDComparer();
            else if (sorting == SortableAttributes.UndeliverableCallNumberNeedsConfigurarion)
                comparer = new UndeliverableCallNumberNeedsConfigurarionComparer();
            else if (sorting == SortableAttributes.ExternalNumberIDForUndeliverableCalls)
                comparer = new ExternalNumberIDForUndeliverableCallsComparer();


            base.Sort(comparer);

        }

        /// <summary>
        /// Source of the snapshot. It is null after the public constructor, and then
        /// FillFromPrimaryCollection only empties the list.
        /// </summary>
        protected LocationPrimaryCollection m_OrigCollection;

        public LocationEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        internal LocationEntrySortableCollection(LocationPrimaryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        /// <summary>
        /// Discards the local contents, including rows from AddNew and any sort, and re-copies the
        /// source in its own order. Each indexer read takes the source's lock on its own, so the
        /// loop as a whole holds no lock unless the caller holds it, as
        /// CreateSortableFilterCollection does.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            Clear();
            if (m_OrigCollection == null)
                return;
            for (int Idx = 0; Idx < m_OrigCollection.Count; Idx++)
            {
                this.Add(m_OrigCollection[Idx]);
            }
        }

        #region IBindingList Members

        public void AddIndex(PropertyDescriptor property)
        {
        }

        /// <summary>
        /// The new entry goes into this list only. It has no owner enum, never reaches the source
        /// collection, and is dropped by the next refill from the source.
        /// </summary>
        public object AddNew()
        {
            LocationEntry entry = new LocationEntry();
            this.Add(entry);
            return entry;
        }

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
        /// Stores the request, reorders the list, then raises one Reset notification so bound views
        /// reload the whole list.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;
            ApplySort();

            OnListChanged(m_ResetEvent);
        }

        /// <summary>
        /// A null descriptor refills from the source in source order. Otherwise the list is sorted
        /// ascending by the matching attribute and then reversed for Descending, so null values end
        /// up last. For example, LocationIDs null, 7, 3 become 7, 3, null. A name that matches no
        /// attribute leaves the list untouched.
        /// </summary>
        private void ApplySort()
        {
            if (m_SortPropertyDescriptor == null){
                FillFromPrimaryCollection();
                return;
            }

            for (SortableAttributes attr = SortableAttributes.LocationID; attr <= SortableAttributes.ExternalNumberIDForUndeliverableCalls; attr++)
            {
                if (this.m_SortPropertyDescriptor.Name.Equals(attr.ToString()))
                {
                    this.Sort(attr);
                    if (this.m_SortDirection == ListSortDirection.Descending)
                        this.Reverse();
                    break;
                }
            } 
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reports true even before any sort has been applied.
        /// </summary>
        public bool IsSorted
        {
            get { return true; }
        }

        /// <summary>
        /// Implemented explicitly, so handlers can attach only through an IBindingList reference.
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
        /// Called only from ApplySort and RemoveSort in this class. Adds and removes through
        /// List&lt;T&gt; raise no notification.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (this.onListChanged != null)
                this.onListChanged(this, ev);
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
        }

        /// <summary>
        /// Clearing the descriptor makes ApplySort refill from the source, which restores source
        /// order and drops local changes.
        /// </summary>
        public void RemoveSort()
        {
            this.m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }

        /// <summary>
        /// Ascending until ApplySort sets it, since Ascending is the default value of
        /// ListSortDirection.
        /// </summary>
        public ListSortDirection SortDirection
        {
            get { return this.m_SortDirection; }
        }

        public PropertyDescriptor SortProperty
        {
            get { return this.m_SortPropertyDescriptor; }
        }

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

        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// A single Reset event with index -1 is reused for every notification.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        private PropertyDescriptor m_SortPropertyDescriptor;
        private ListSortDirection m_SortDirection;
    }   /**  end of sortable list **/
}
