/*
 * Keeps the routed number entries of one port bundle entry and converts them, with the entries
 * removed so far, into a TRoutedNumberEnum wire object. Each public operation on
 * RoutedNumberEntryCollection locks the PortBundleEnum it was built with; without one, the
 * operations run unlocked. Every entry added or set through this class gets the collection's
 * parentEntry. RoutedNumberEntrySortableCollection copies a collection's current entries into a
 * List for IBindingList binding. It sorts that copy by one attribute, ascending or descending,
 * with nulls first in ascending order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using TorveRia.WSPortBundle;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.PortBundle
{

	public class RoutedNumberEntryCollection : SArrayList
	{
		protected static STraceInfo ClassTrace = new STraceInfo (TraceModules.TRACE_CLIENTMODULE, typeof (RoutedNumberEntryCollection));
		/// <summary>
		/// The owning entry, handed to each entry by Add and by the indexer setter. asTEntryEnum
		/// reads its PortBundleID, so it must be set whenever there is a live or removed entry to
		/// convert.
		/// </summary>
		private PortBundleEntry parentEntry = null;
		/// <summary>
		/// Doubles as the lock object in MonitorEnter; when null, MonitorEnter takes no lock.
		/// </summary>
		internal PortBundleEnum m_PortBundleEnum;

		/// <summary>
		/// Leaves parentEntry and m_PortBundleEnum null, so operations are unlocked and Add only
		/// accepts entries whose m_DataRowId is Guid.Empty.
		/// </summary>
		public RoutedNumberEntryCollection()
		{
		}

		internal RoutedNumberEntryCollection (PortBundleEntry parentEntry, PortBundleEnum m_PortBundleEnum, TRoutedNumberEnum.TRoutedNumberEntry[] tEntries)
		{
			// Both fields are set before the loop because Add reads parentEntry and locks on
			// m_PortBundleEnum.
			this.parentEntry = parentEntry;
			this.m_PortBundleEnum = m_PortBundleEnum;
			for (int i = 0; i < tEntries.Length; ++i) {
				// Wraps each wire entry and adds it through Add(RoutedNumberEntry), so each
				// wrapper gets parentEntry and passes the row id check.
				this.Add (new RoutedNumberEntry (m_PortBundleEnum, tEntries [i]));
			}
		}

		protected virtual long ProxyNumber {
			get {
				// Without a port bundle enum the proxy number is reported as 0.
				if (m_PortBundleEnum == null)
					return 0L;
				return m_PortBundleEnum.ProxyNumber;
			}
		}

		public virtual RoutedNumberEntry this [int Index] {
			get {
				object lockHelper = MonitorEnter ("this[int Index],Get");
				try {
					// The cast fails with InvalidCastException if the base list holds an object of
					// another type at this index.
					return (RoutedNumberEntry)getItem (Index);
				}
				finally {
					MonitorExit (lockHelper);
				}
			}
			set {
				object lockHelper = MonitorEnter ("this[int Index],Set");
				try {
					setItem (Index, value);
					((RoutedNumberEntry)List [Index]).parentEntry = parentEntry;
				}
				finally {
					MonitorExit (lockHelper);
				}
			}
		}

		/// <summary>
		/// Builds the wire object from two arrays sized from Count and the base's RemovedObjects
		/// count. For each live and each removed entry, it takes the entry's TRoutedNumbersEntry,
		/// stamps the parent's PortBundleID, clears the null flag and attaches the converted time
		/// slice collection. The method takes no lock itself; each this[i] read locks and unlocks
		/// on its own.
		/// </summary>
		internal virtual TRoutedNumberEnum asTEntryEnum()
		{
			TRoutedNumberEnum enumObject = new TRoutedNumberEnum();
			enumObject.RoutedNumbersEntries = new TRoutedNumberEnum.TRoutedNumberEntry[Count];
			enumObject.RoutedNumbersDeletedEntries = new TRoutedNumberEnum.TRoutedNumberEntry[RemovedObjects.Count];
			for (int i = 0; i < this.Count; ++i)
			{
				enumObject.RoutedNumbersEntries[i] = this[i].TRoutedNumbersEntry;
				enumObject.RoutedNumbersEntries [i].m_PortBundleID = this.parentEntry.PortBundleID;
				enumObject.RoutedNumbersEntries [i].m_PortBundleID_Is_Null = false;
				// Only live entries go through ValidateNotNullMembers; the removed entries in the
				// second loop are converted without it.
				this[i].ValidateNotNullMembers();
				enumObject.RoutedNumbersEntries [i].m_TTimeSliceEnum = this [i].TimeSliceEntryCollection.asTEntryEnum ();
			}
			// Removed entries carry the same PortBundleID stamp, e.g. two live and one removed
			// entry give arrays of lengths 2 and 1.
			for (int i = 0; i < RemovedObjects.Count; ++i)
			{
				enumObject.RoutedNumbersDeletedEntries[i] = ((RoutedNumberEntry)RemovedObjects[i]).TRoutedNumbersEntry;
				enumObject.RoutedNumbersDeletedEntries [i].m_PortBundleID = this.parentEntry.PortBundleID;
				enumObject.RoutedNumbersDeletedEntries [i].m_PortBundleID_Is_Null = false;
				enumObject.RoutedNumbersDeletedEntries [i].m_TTimeSliceEnum = ((RoutedNumberEntry)RemovedObjects [i]).TimeSliceEntryCollection.asTEntryEnum ();
			}
			return enumObject;
		}

		/// <summary>
		/// Hides the base Remove with new. Calls made through an SArrayList-typed reference go to
		/// the base method, which skips this lock.
		/// </summary>
		public virtual new void Remove(RoutedNumberEntry entry)
		{
			object lockHelper = MonitorEnter ("Remove");
			try {
				base.Remove (entry);
			}
			finally {
				MonitorExit (lockHelper);
			}
		}

		public virtual void Add(RoutedNumberEntry entry)
		{
			object lockHelper = MonitorEnter ("Add");
			try {
				// The check rejects an entry whose m_DataRowId is not Guid.Empty when the
				// collection has no parent. An entry with an empty row id is accepted and keeps a
				// null parentEntry.
				if ((this.parentEntry == null) && (entry.m_TRoutedNumberEntry.m_DataRowId != System.Guid.Empty))
					throw new SSystemCodeException ("Adding entry to collection without enum reference is no allowed");
				// Set before base.Add so the entry already points at its parent once it is in the
				// list.
				entry.parentEntry = this.parentEntry;
				base.Add (entry);
			}
			finally {
				MonitorExit (lockHelper);
			}
		}

		/// <summary>
		/// Appends clones of the source's entries after the existing items. Each clone goes through
		/// Add, so it takes this collection's parent and must pass the same row id check. Each
		/// sourceCol[i] read takes the source's lock; Monitor locks are reentrant, so a shared enum
		/// does not deadlock.
		/// </summary>
		public virtual void CopyFrom(RoutedNumberEntryCollection sourceCol)
		{
			object lockHelper = MonitorEnter ("CopyFrom");
			try {
				for (int i = 0; i < sourceCol.Count; i++) {
					Add (sourceCol [i].Clone());
				}
			}
			finally {
				MonitorExit (lockHelper);
			}
		}

		public virtual RoutedNumberEntry GetObjectByPrimaryKey(int RoutedNumbersEntryID)
		{
			object lockHelper = MonitorEnter ("GetObjectByPrimaryKey");
			try {
				// The key is the ID's decimal string, e.g. 42 gives "42", which must match the
				// keys the base lookup uses.
				string key = "";
				key += RoutedNumbersEntryID.ToString();
				Object retObj = this.GetObjectByKey(key);
				return (RoutedNumberEntry)retObj;
			}
			finally {
				MonitorExit (lockHelper);
			}
		}

		public virtual bool ContainsObjectByPrimaryKey(int RoutedNumbersEntryID)
		{
			object lockHelper = MonitorEnter ("ContainsObjectByPrimaryKey");
			try {
				string key = "";
				key += RoutedNumbersEntryID.ToString();
				return this.ContainsObjectByKey(key);
			}
			finally {
				MonitorExit (lockHelper);
			}
		}

		public virtual RoutedNumberEntrySortableCollection CreateSortableFilterCollection()
		{
			object lockHelper = MonitorEnter ("CreateSortableFilterCollection");
			try {
				// The sortable copy is filled inside the lock, so it reflects one consistent state
				// of this list.
				return new RoutedNumberEntrySortableCollection(this);
			}
			finally {
				MonitorExit (lockHelper);
			}
		}

		internal override void AddToKeyDictionaries (object entry)
		{
			// The cast throws InvalidCastException for objects that are not RoutedNumberEntry.
			RoutedNumberEntry newRoutedNumberEntry = (RoutedNumberEntry)entry;
		}

		internal override void RemoveFromKeyDictionaries (object entry)
		{
			RoutedNumberEntry theRoutedNumberEntry = (RoutedNumberEntry)entry;
		}

		internal override void ClearKeyDictionaries ()
		{
		}

		/// <summary>
		/// Clears the list while the lock is held, then drops both references. The finally block
		/// releases the lock through the saved lockHelper, not the now-null field.
		/// </summary>
		public virtual void Dispose()
		{
			object lockHelper = MonitorEnter ("Dispose");
			try {
				this.Clear();
				this.parentEntry = null;
				this.m_PortBundleEnum = null;
			}
			finally {
				MonitorExit (lockHelper);
			}
		}

		internal override object MonitorEnter (string methodName)
		{
			// Returns the object actually locked, so MonitorExit releases that same object even if
			// m_PortBundleEnum changes meanwhile.
			object helper = this.m_PortBundleEnum;
			if (helper == null)
				return null;
			System.Threading.Monitor.Enter (helper);
			return helper;
		}

		internal override void MonitorExit (object mutex)
		{
			// A null mutex means MonitorEnter locked nothing, so there is nothing to release.
			if (mutex == null)
				return;
			System.Threading.Monitor.Exit (mutex);
		}
	}

	/// <summary>
	/// The sortable collection is a wrapper around the usual collection, and can sort by GUI Columns.
	/// </summary>
	public class RoutedNumberEntrySortableCollection : List<RoutedNumberEntry>, System.ComponentModel.IBindingList
	{
		/// <summary>
		/// Sortable attributes. Values must be same as the ones int the attribute collection.
		/// </summary>
		public enum SortableAttributes
		{
			RoutedNumbersEntryID,
			GrantAccess,
			Priority,
			NoFurtherRetries,
			Prefix,
			PortBundleID,
			NumberFilter,
			Retries,
			Description,
			Enabled,
			LocationRestriction,
			UserRestriction,
			GroupRestriction,
			SourceNumberRestriction
		}

		/// <summary>
		/// Pimary collection to work upon
		/// </summary>
		protected RoutedNumberEntryCollection	m_OrigCollection;
		/// <summary>
		/// One Reset instance with index -1 is reused for every notification raised by ApplySort
		/// and RemoveSort.
		/// </summary>
		private System.ComponentModel.ListChangedEventArgs   m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);

		#region Comparers
		/// <summary>
		/// Each comparer orders null values first, treats two nulls as equal and otherwise compares
		/// values, e.g. IDs null, 7, 3 sort as null, 3, 7.
		/// </summary>
		public class RoutedNumbersEntryIDComparer : Comparer<RoutedNumberEntry>
		{
		
			public override int Compare(RoutedNumberEntry x, RoutedNumberEntry y)
			{
				if (x.IsRoutedNumbersEntryIDNull && y.IsRoutedNumbersEntryIDNull ) {return 0;}
				if (x.IsRoutedNumbersEntryIDNull) { return -1;}
				if (y.IsRoutedNumbersEntryIDNull) { return 1;}
				return x.RoutedNumbersEntryID.CompareTo(y.RoutedNumbersEntryID);
			}
		}

		public class GrantAccessComparer : Comparer<RoutedNumberEntry>
		{
		
			public override int Compare(RoutedNumberEntry x, RoutedNumberEntry y)
			{
				if (x.IsGrantAccessNull && y.IsGrantAccessNull ) {return 0;}
				if (x.IsGrantAccessNull) { return -1;}
				if (y.IsGrantAccessNull) { return 1;}
				return x.GrantAccess.CompareTo(y.GrantAccess);
			}
		}

		public class PriorityComparer : Comparer<RoutedNumberEntry>
		{
		
			public override int Compare(RoutedNumberEntry x, RoutedNumberEntry y)
			{
				if (x.IsPriorityNull && y.IsPriorityNull ) {return 0;}
				if (x.IsPriorityNull) { return -1;}
				if (y.IsPriorityNull) { return 1;}
				return x.Priority.CompareTo(y.Priority);
			}
		}

		public class NoFurtherRetriesComparer : Comparer<RoutedNumberEntry>
		{
		
			public override int Compare(RoutedNumberEntry x, RoutedNumberEntry y)
			{
				if (x.IsNoFurtherRetriesNull && y.IsNoFurtherRetriesNull ) {return 0;}
				if (x.IsNoFurtherRetriesNull) { return -1;}
				if (y.IsNoFurtherRetriesNull) { return 1;}
				return x.NoFurtherRetries.CompareTo(y.NoFurtherRetries);
			}
		}

		public class PrefixComparer : Comparer<RoutedNumberEntry>
		{
		
			public override int Compare(RoutedNumberEntry x, RoutedNumberEntry y)
			{
				if (x.IsPrefixNull && y.IsPrefixNull ) {return 0;}
				if (x.IsPrefixNull) { return -1;}
				if (y.IsPrefixNull) { return 1;}
				// Compares prefixes with the string's default CompareTo, which is
				// culture-sensitive.
				return x.Prefix.CompareTo(y.Prefix);
			}
		}

		public class PortBundleIDComparer : Comparer<RoutedNumberEntry>
		{
		
			public override int Compare(RoutedNumberEntry x, RoutedNumberEntry y)
			{
				if (x.IsPortBundleIDNull && y.IsPortBundleIDNull ) {return 0;}
				if (x.IsPortBundleIDNull) { return -1;}
				if (y.IsPortBundleIDNull) { return 1;}
				return x.PortBundleID.CompareTo(y.PortBundleID);
			}
		}

		public class NumberFilterComparer : Comparer<RoutedNumberEntry>
		{
		
			public override int Compare(RoutedNumberEntry x, RoutedNumberEntry y)
			{
				if (x.IsNumberFilterNull && y.IsNumberFilterNull ) {return 0;}
				if (x.IsNumberFilterNull) { return -1;}
				if (y.IsNumberFilterNull) { return 1;}
				return x.NumberFilter.CompareTo(y.NumberFilter);
			}
		}

		public class RetriesComparer : Comparer<RoutedNumberEntry>
		{
		
			public override int Compare(RoutedNumberEntry x, RoutedNumberEntry y)
			{
				if (x.IsRetriesNull && y.IsRetriesNull ) {return 0;}
				if (x.IsRetriesNull) { return -1;}
				if (y.IsRetriesNull) { return 1;}
				return x.Retries.CompareTo(y.Retries);
			}
		}

		public class DescriptionComparer : Comparer<RoutedNumberEntry>
		{
		
			public override int Compare(RoutedNumberEntry x, RoutedNumberEntry y)
			{
				if (x.IsDescriptionNull && y.IsDescriptionNull ) {return 0;}
				if (x.IsDescriptionNull) { return -1;}
				if (y.IsDescriptionNull) { return 1;}
				// Descriptions use the same culture-sensitive string comparison as prefixes.
				return x.Description.CompareTo(y.Description);
			}
		}

		public class EnabledComparer : Comparer<RoutedNumberEntry>
		{
		
			public override int Compare(RoutedNumberEntry x, RoutedNumberEntry y)
			{
				if (x.IsEnabledNull && y.IsEnabledNull ) {return 0;}
				if (x.IsEnabledNull) { return -1;}
				if (y.IsEnabledNull) { return 1;}
				return x.Enabled.CompareTo(y.Enabled);
			}
		}

		public class LocationRestrictionComparer : Comparer<RoutedNumberEntry>
		{
		
			public override int Compare(RoutedNumberEntry x, RoutedNumberEntry y)
			{
				if (x.IsLocationRestrictionNull && y.IsLocationRestrictionNull ) {return 0;}
				if (x.IsLocationRestrictionNull) { return -1;}
				if (y.IsLocationRestrictionNull) { return 1;}
				return x.LocationRestriction.CompareTo(y.LocationRestriction);
			}
		}

		public class UserRestrictionComparer : Comparer<RoutedNumberEntry>
		{
		
			public override int Compare(RoutedNumberEntry x, RoutedNumberEntry y)
			{
				if (x.IsUserRestrictionNull && y.IsUserRestrictionNull ) {return 0;}
				if (x.IsUserRestrictionNull) { return -1;}
				if (y.IsUserRestrictionNull) { return 1;}
				return x.UserRestriction.CompareTo(y.UserRestriction);
			}
		}

		public class GroupRestrictionComparer : Comparer<RoutedNumberEntry>
		{
		
			public override int Compare(RoutedNumberEntry x, RoutedNumberEntry y)
			{
				if (x.IsGroupRestrictionNull && y.IsGroupRestrictionNull ) {return 0;}
				if (x.IsGroupRestrictionNull) { return -1;}
				if (y.IsGroupRestrictionNull) { return 1;}
				return x.GroupRestriction.CompareTo(y.GroupRestriction);
			}
		}

		public class SourceNumberRestrictionComparer : Comparer<RoutedNumberEntry>
		{
		
			public override int Compare(RoutedNumberEntry x, RoutedNumberEntry y)
			{
				if (x.IsSourceNumberRestrictionNull && y.IsSourceNumberRestrictionNull ) {return 0;}
				if (x.IsSourceNumberRestrictionNull) { return -1;}
				if (y.IsSourceNumberRestrictionNull) { return 1;}
				return x.SourceNumberRestriction.CompareTo(y.SourceNumberRestriction);
			}
		}
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public RoutedNumberEntrySortableCollection():base()
		{this.m_OrigCollection = null;}

		/// <summary>
		/// Takes a one-time copy of the entries. Later changes to the original are not seen until
		/// FillFromPrimaryCollection runs again.
		/// </summary>
		internal RoutedNumberEntrySortableCollection(RoutedNumberEntryCollection EntryCollection):base()
		{
			this.m_OrigCollection = EntryCollection;
			this.FillFromPrimaryCollection();
		}

		/// <summary>
		/// See Interface.
		/// </summary>
		public bool AllowEdit {get { return true;}}
		/// <summary>
		/// See Interface.
		/// </summary>
		public bool AllowNew {get { return true;}}
		/// <summary>
		/// See Interface.
		/// </summary>
		public bool AllowRemove {get { return true;}}
		/// <summary>
		/// See Interface.	Returns true.
		/// </summary>
		public bool IsSorted {get { return true;}}
		/// <summary>
		/// Defaults to Ascending, the enum's zero value, until ApplySort sets it.
		/// </summary>
		private System.ComponentModel.ListSortDirection		m_SortDirection;
		/// <summary>
		/// See Interface.
		/// </summary>
		public System.ComponentModel.ListSortDirection SortDirection {get { return m_SortDirection;}}
		private System.ComponentModel.PropertyDescriptor	m_SortPropertyDescriptor;
		/// <summary>
		/// See Interface.
		/// </summary>
		public System.ComponentModel.PropertyDescriptor SortProperty {get { return m_SortPropertyDescriptor;}}

		/// <summary>
		/// See Interface.	Returns false.
		/// </summary>
		public bool SupportsChangeNotification {get { return false;}}
		/// <summary>
		/// See Interface.
		/// </summary>
		public bool SupportsSearching {get { return false;}}
		/// <summary>
		/// See Interface.	Returns true.
		/// </summary>
		public bool SupportsSorting {get { return true;}}

		/// <summary>
		/// Copies the primary collection to this one.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			// Clearing first keeps a refill from duplicating entries. A null original leaves the
			// list empty.
			this.Clear();
			if (this.m_OrigCollection == null) return;
			for (int i = 0; i < m_OrigCollection.Count; ++i)
				Add(m_OrigCollection[i]);
		}

		private System.ComponentModel.ListChangedEventHandler onListChanged;
		/// <summary>
		/// Explicit implementation, so handlers can only subscribe through an IBindingList
		/// reference; OnListChanged invokes them.
		/// </summary>
		event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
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
		/// Sorts the collection by attribute
		/// </summary>
		/// <param name="sorting">What to sort</param>
		public virtual void Sort(SortableAttributes sorting)
		{
			// An attribute with no matching case leaves Comparer null, and List.Sort then uses the
			// default comparer for RoutedNumberEntry.
			IComparer<RoutedNumberEntry> Comparer = null;
			switch (sorting)
			{
				case SortableAttributes.RoutedNumbersEntryID:
					Comparer = new RoutedNumbersEntryIDComparer();
					break;
				case SortableAttributes.GrantAccess:
					Comparer = new GrantAccessComparer();
					break;
				case SortableAttributes.Priority:
					Comparer = new PriorityComparer();
					break;
				case SortableAttributes.NoFurtherRetries:
					Comparer = new NoFurtherRetriesComparer();
					break;
				case SortableAttributes.Prefix:
					Comparer = new PrefixComparer();
					break;
				case SortableAttributes.PortBundleID:
					Comparer = new PortBundleIDComparer();
					break;
				case SortableAttributes.NumberFilter:
					Comparer = new NumberFilterComparer();
					break;
				case SortableAttributes.Retries:
					Comparer = new RetriesComparer();
					break;
				case SortableAttributes.Description:
					Comparer = new DescriptionComparer();
					break;
				case SortableAttributes.Enabled:
					Comparer = new EnabledComparer();
					break;
				case SortableAttributes.LocationRestriction:
					Comparer = new LocationRestrictionComparer();
					break;
				case SortableAttributes.UserRestriction:
					Comparer = new UserRestrictionComparer();
					break;
				case SortableAttributes.GroupRestriction:
					Comparer = new GroupRestrictionComparer();
					break;
				case SortableAttributes.SourceNumberRestriction:
					Comparer = new SourceNumberRestrictionComparer();
					break;
			}
			// List<T>.Sort is not stable, so entries with equal keys may change relative order
			// between sorts.
			base.Sort (Comparer);
		}

		/// <summary>
		/// Event trigger
		/// </summary>
		/// <param name="ev">EventParameters</param>
		protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev)
		{
			if (this.onListChanged != null)
				this.onListChanged(this, ev);
		}

		private void ApplySort()
		{
			// With no sort property, the original order is restored by copying the primary
			// collection again.
			if( m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
				return;
			}
			// Walks the enum from its first to its last member, relying on these two names
			// bounding a contiguous range.
			for(SortableAttributes i = SortableAttributes.RoutedNumbersEntryID; i <= SortableAttributes.SourceNumberRestriction; ++i)
			{
				// Matches the descriptor's Name to an enum member name, e.g. "Priority" sorts with
				// PriorityComparer. A name with no match leaves the list unchanged.
				if( m_SortPropertyDescriptor.Name.Equals(i.ToString()))
				{
					Sort(i);
					if (this.m_SortDirection == System.ComponentModel.ListSortDirection.Descending)
					{
						// Descending is ascending reversed, so null values end up last.
						this.Reverse();
					}
					return;
				}
			}
		}			
			
		/// <summary>
		/// See Interface.	Not implemented.
		/// </summary>
		public void AddIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// See Interface.
		/// </summary>
		public object AddNew()
		{
			// The new entry goes only into this copy, not into m_OrigCollection, and no
			// ListChanged event is raised.
			RoutedNumberEntry entry = new RoutedNumberEntry();
			this.Add(entry);
			return entry;
		}

		/// <summary>
		/// See Interface.
		/// </summary>
		public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
		{
			// Both values are stored before sorting because the parameterless ApplySort reads
			// them.
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			// A Reset is raised after every call, even when the property name matched no
			// attribute.
			OnListChanged(m_ResetEvent);
		}

		/// <summary>
		/// See Interface.	Not implemented.
		/// </summary>
		public int Find(System.ComponentModel.PropertyDescriptor property, object key)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// See Interface.	Not implemented.
		/// </summary>
		public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// See Interface.
		/// </summary>
		public void RemoveSort()
		{
			// Clearing the descriptor makes ApplySort refill from the original. That also drops
			// entries created by AddNew, since they were never added to m_OrigCollection.
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
	}
}
