using System;
using System.Threading;
using TorroTia.Exceptions;
using TorroTia.Data;
using TorroTia.Tracing;
using TorroTia.Interfaces;
using TorroTia.ClientServer.Requests;
using TorroTia.ClientServer.Responses;
using TorveRia.WSUser;
using TorroTia.Configuration.Server.ServerSettings.Effective;
using TorroTia;




namespace TorveRia.Proxies.Users {
	/// <summary>
	/// Typed list of CurrentUserDeviceEntry for one user. Access is serialized on the shared
	/// UserEnum when one is set, and entries are given this collection's parent user as they are
	/// added or replaced.
	/// </summary>
	public class CurrentUserDeviceEntryCollection : SArrayList {
		// --------------------------------------------------------------------------------
		#region Private fields
		private UserEntry parentEntry;	// The entry that created this object (null if this col is part of a QueryResultId)
		internal UserEnum m_UserEnum;                    // Used for caching

		#endregion
		// --------------------------------------------------------------------------------
		#region Constructors

		public CurrentUserDeviceEntryCollection() : base() {
		
		}

		/// <summary>
		/// Each transport entry is wrapped in a proxy that shares it by reference and locks on the
		/// same enum as this collection.
		/// </summary>
		internal CurrentUserDeviceEntryCollection(UserEntry parentEntry, UserEnum m_UserEnum, TCurrentUserDeviceEnum.TCurrentUserDeviceEntry[] tEntries) : base() {

			this.parentEntry = parentEntry;	// Do NOT check against null here!
			this.m_UserEnum = m_UserEnum;	// Do NOT check against null here!

			for (int n = 0; n < tEntries.Length; n++) {
				Add(new CurrentUserDeviceEntry(m_UserEnum, tEntries[n]));
			}
		}
		#endregion
		// --------------------------------------------------------------------------------
		#region Public properties

		/// <summary>
		/// The caller must use an object lock in order to access the returned object!
		/// (Or e.g. if this object does not live in an enum, then a lock on this object)
		/// </summary>
		protected virtual long ProxyNumber { get { return m_UserEnum == null ? 0 : m_UserEnum.ProxyNumber; } }

		
		/// <summary>
		/// Note: This indexer invokes the same method in the superclass as the non-overloaded indexer. 
		/// This could of course have been done in the superclass, but that would  mean that we would have to
		/// create a superclass for each entry-type since the return argument of this indexer is strongly-typed.
		/// That's why it is put in this class.
		/// </summary>
		public virtual CurrentUserDeviceEntry this[int Index] { 
			get { object mutex = MonitorEnter("this[int Index],Get"); try { return (CurrentUserDeviceEntry) getItem(Index); } finally { MonitorExit(mutex); } }
			// parentEntry is set after setItem, on the element actually stored at Index, so the
			// replacement points to this collection's user.
			set { object mutex = MonitorEnter("this[int Index],Set"); try { setItem(Index,value); ((CurrentUserDeviceEntry) List[Index]).parentEntry = parentEntry; } finally { MonitorExit(mutex); } }
		}
		#endregion
		// --------------------------------------------------------------------------------
		#region internal virtual methods

		/// <summary>
		/// This method should be used when sending a request for an Update, Insert or Delete on a collection.
		/// Note: This method does not copy any data - it uses a reference.
		/// </summary>
		internal virtual TCurrentUserDeviceEnum asTEntryEnum() {
			TCurrentUserDeviceEnum t = new TCurrentUserDeviceEnum();

			// Both arrays are sized up front from Count and RemovedObjects.Count. If either
			// changes during the loops, an index goes out of range.
			t.CurrentUserDevicesEntries = new TCurrentUserDeviceEnum.TCurrentUserDeviceEntry[Count];
			t.CurrentUserDevicesDeletedEntries = new TCurrentUserDeviceEnum.TCurrentUserDeviceEntry[RemovedObjects.Count];

			for (int n = 0; n < Count; n++) {
				t.CurrentUserDevicesEntries[n] = this[n].TCurrentUserDevicesEntry;
				// UserID is always overwritten with the parent's, so the value stored in the entry
				// is ignored. parentEntry must not be null here.
				t.CurrentUserDevicesEntries[n].m_UserID = parentEntry.UserID;
				t.CurrentUserDevicesEntries[n].m_UserID_Is_Null = false;
				// Validation runs after UserID is filled in. A failure throws partway through,
				// leaving earlier transport entries already changed.
				this[n].ValidateNotNullMembers();
			}
			for (int n = 0; n < RemovedObjects.Count; n++) {
				// Removed entries are sent for deletion without validation. Only the owning user
				// id is set on them.
				t.CurrentUserDevicesDeletedEntries[n] = ((CurrentUserDeviceEntry) RemovedObjects[n]).TCurrentUserDevicesEntry;
				t.CurrentUserDevicesDeletedEntries[n].m_UserID = parentEntry.UserID;
				t.CurrentUserDevicesDeletedEntries[n].m_UserID_Is_Null = false;
			}
			return t;
		}
		#endregion
		// --------------------------------------------------------------------------------
		#region Public virtual methods
	
		/// <summary>
		/// Removes an object from the collection.
		/// This is done by searching for an object that could be located by the primary or unique keys in the supplied
		/// object.
		/// If the object is not found a warning is written and the method returns normally
		/// </summary>
		public virtual void Remove(CurrentUserDeviceEntry entry) {

			object mutex = MonitorEnter("Remove");
			try {
				
				base.Remove(entry);
				
				// End Remove method
			} finally {
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// Add an object to the collection.
		/// If an object with the same SObjectID is already in the collection
		/// a warning is generated but the add operation continues.
		/// 
		/// This method will ADD to the collection and is the ONLY way to add 
		/// objects to the collection.
		/// If you wish to update you cannot use this method on the collection instance.
		/// </summary>
		public virtual void Add(CurrentUserDeviceEntry entry) {

			object mutex = MonitorEnter("Add");
			try {
				// If there is no parent user, only entries with an empty DataRowId may be added.
				if (parentEntry == null && entry.m_TCurrentUserDeviceEntry.m_DataRowId != Guid.Empty) {
					throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				}
				// The entry is re-parented to this collection's user, replacing whatever parent it
				// had before.
				entry.parentEntry	= parentEntry;			// Can be null (root object)

				base.Add(entry);
				// End Add method
			} finally {
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// Adds the supplied collection to this collection.
		/// For each element in the supplied collection a new entry is created and added to this collection.
		/// 
		/// This method is useful when it is desired to move an entry from one place to another in the GUI.<br/>
		/// The recommended way of doing this move operation is to copy the data from the collection (not some arbitrary entries)<br/>
		/// into a new collection and then remove the data from the original collection.<br/>
		/// This way the original collection will not have any objects with DATA_DELETED state.
		/// </summary>
		public virtual void CopyFrom(CurrentUserDeviceEntryCollection sourceCol) {
			object mutex = MonitorEnter("CopyFrom");
			try {
				for (int n = 0; n < sourceCol.Count; n++) {
					// Each source entry is cloned, so the new entries have their own transport
					// objects and the source collection is left unchanged.
					Add(sourceCol[n].Clone());
				}

				// End CopyFrom method
			} finally {
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Get an entry by primary key from this collection.
		/// If the entry cannot be located a <see cref="SDataException"/> is thrown.
		/// </summary>
		public virtual CurrentUserDeviceEntry GetObjectByPrimaryKey(Guid EntryID) {

			object mutex = MonitorEnter("GetObjectByPrimaryKey");
			try { string key = ""; 
				// Lookup keys are the EntryID in Guid.ToString form, so keys built any other way
				// will not match.
				key += EntryID.ToString();
				return (CurrentUserDeviceEntry) GetObjectByKey(key);
			} finally {
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// Checks to see if the collection contains a certain entry (by primary key).
		/// Returns true if the collection contains the entry. False if not.
		/// </summary>
		public virtual bool ContainsObjectByPrimaryKey(Guid EntryID) {

			object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
			try { string key = ""; 
				key += EntryID.ToString();
				return ContainsObjectByKey(key);
			} finally {
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// Create a new wrapper-collection for this enum that is sortable and filterable.
		/// </summary>
		public virtual CurrentUserDeviceEntrySortableCollection CreateSortableFilterCollection() {

			object mutex = MonitorEnter("CreateSortableFilterCollection");
			try {
				return new CurrentUserDeviceEntrySortableCollection(this);	// Delegate to the sortable and filterable collection
			} finally {
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// No extra key dictionaries are kept for this entry type, so these overrides do nothing.
		/// </summary>
		internal override void AddToKeyDictionaries(object entry) {
			CurrentUserDeviceEntry castEntry = (CurrentUserDeviceEntry) entry;
		}
		internal override void RemoveFromKeyDictionaries(object entry) {
			CurrentUserDeviceEntry castEntry = (CurrentUserDeviceEntry) entry;
		}
		internal override void ClearKeyDictionaries() {
		}

		/// <summary>
		/// Clears all references held by this object.
		/// After calling this method no methods should be invoked on this instance.
		/// </summary>
		public virtual void Dispose() {
			object mutex = MonitorEnter("Dispose");
			try {
				// Clear runs while parentEntry and m_UserEnum are still set, before the references
				// are dropped.
				Clear();
				parentEntry = null;
				m_UserEnum = null;					// Let go of reference.
			} finally {
				MonitorExit(mutex);
			}
		}
		#endregion
		#region Private helper methods
		/// <summary>
		/// Must be paired with a call to MonitorExit() in a finally block.
		/// </summary>
		internal override object MonitorEnter(string methodName) {
			
			// Unlike the entry's version, a null enum here never throws. The collection simply
			// runs without a lock.
			object localLockObject = this.m_UserEnum;
			if (localLockObject == null)
			{
				return null;
			}

			Monitor.Enter(localLockObject);
			return localLockObject;
		}
		internal override void MonitorExit(object mutex)
		{
			if (mutex == null)
			{
				return;
			}
			Monitor.Exit(mutex);
		}
		#endregion

		/// <summary>
		/// Protected static class trace reference.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigDataClientLib, typeof(CurrentUserDeviceEntryCollection));
	}

}
