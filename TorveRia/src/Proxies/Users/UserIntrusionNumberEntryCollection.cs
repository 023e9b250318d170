/*
 * Holds the UserIntrusionNumberEntry proxies of one parent UserEntry in an SArrayList, locking on
 * the same UserEnum as its entries. The enum constructor wraps each transport record in an entry.
 * Add and the indexer setter stamp the collection's parent onto every entry they store.
 * asTEntryEnum turns the current entries and those in RemovedObjects back into a
 * TUserIntrusionNumberEnum, overwriting each record's UserID with the parent's.
 * CreateSortableFilterCollection builds a bindable view holding the same entry objects.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorveRia.WSUser;

namespace TorveRia.Proxies.Users
{
	#region UserIntrusionNumberEntryCollection
	public class UserIntrusionNumberEntryCollection : SArrayList
	{
		#region Tracing variables
		protected static STraceInfo ClassTrace = new STraceInfo(
			TorroTia.Tracing.TraceModules.USERS_MODULE, typeof(UserIntrusionNumberEntryCollection));
		#endregion

		#region Real object management variables
		private UserEntry   parentEntry = null;
		internal UserEnum   m_UserEnum = null;
		#endregion

		#region Construction code
		/// <summary>
		/// Without a parent, Add accepts only local entries (DataRowId empty), and MonitorEnter
		/// takes no lock.
		/// </summary>
		public UserIntrusionNumberEntryCollection() {}
		
		/// <summary>
		/// This constructor must be used for standard case of calling
		/// from enum.
		/// </summary>
		/// <param name="parentEntry"></param>
		/// <param name="m_UserEnum"></param>
		/// <param name="tEntries"></param>
		internal UserIntrusionNumberEntryCollection(
			UserEntry parentEntry, 
			UserEnum m_UserEnum, 
			TUserIntrusionNumberEnum.TUserIntrusionNumberEntry[] tEntries)
		{
			// Both fields are set before the loop so that Add stamps the parent on each wrapped
			// entry and passes its parent check.
			this.parentEntry = parentEntry;
			this.m_UserEnum = m_UserEnum;
			foreach (TUserIntrusionNumberEnum.TUserIntrusionNumberEntry it in tEntries)
			{
				this.Add( new UserIntrusionNumberEntry (this.m_UserEnum, it) );
			}
		}
		#endregion

		#region Private Members
		protected virtual long ProxyNumber
		{
			get 
			{
				if (m_UserEnum == null) return 0;
				return m_UserEnum.ProxyNumber;
			}
		}
		#endregion
		#region Public members
		/// <summary>
		/// The setter stores the value first, then stamps this collection's parent on the stored
		/// entry.
		/// </summary>
		public virtual UserIntrusionNumberEntry this[int Index]
		{
			get
			{ 
				object mutex = MonitorEnter("this[int Index],Get");
				try { return (UserIntrusionNumberEntry)getItem(Index); }
				finally { MonitorExit(mutex); }
			}
			set
			{ 
				object mutex = MonitorEnter("this[int Index],Set");
				try
				{ 
					setItem(Index, value);
					((UserIntrusionNumberEntry)List[Index]).parentEntry = this.parentEntry;
				}
				finally { MonitorExit(mutex); }
			}
		}
		/// <summary>
		/// Dereferences parentEntry, so the collection must have a parent. Each current entry is
		/// validated only after its UserID is filled. A missing InternalNumberID throws
		/// SConfigDataException partway through, and no enum is returned. Entries in RemovedObjects
		/// are not validated.
		/// </summary>
		internal virtual TUserIntrusionNumberEnum asTEntryEnum()
		{
			TUserIntrusionNumberEnum retVal = new TUserIntrusionNumberEnum();

			retVal.UserIntrusionNumbersEntries = new TUserIntrusionNumberEnum.TUserIntrusionNumberEntry[Count];
			retVal.UserIntrusionNumbersDeletedEntries = new TUserIntrusionNumberEnum.TUserIntrusionNumberEntry[RemovedObjects.Count];
			
			for (int i=0; i < Count; i++)
			{
				retVal.UserIntrusionNumbersEntries[i] = this[i].TUserIntrusionNumbersEntry;
				// Every record takes the parent's ID whatever it held before; with a parent UserID
				// of 42, all current and deleted records are sent with UserID 42.
				retVal.UserIntrusionNumbersEntries[i].m_UserID = parentEntry.UserID;
				retVal.UserIntrusionNumbersEntries[i].m_UserID_Is_Null = false;

				this[i].ValidateNotNullMembers();
			}

			for (int i=0; i < RemovedObjects.Count; i++)
			{
				retVal.UserIntrusionNumbersDeletedEntries[i] = ((UserIntrusionNumberEntry)RemovedObjects[i]).TUserIntrusionNumbersEntry;
				retVal.UserIntrusionNumbersDeletedEntries[i].m_UserID = parentEntry.UserID;
				retVal.UserIntrusionNumbersDeletedEntries[i].m_UserID_Is_Null = false;
			}
			return (retVal);
		}
		#endregion

		#region Collection specialized methods
		/// <summary>
		/// Locks this collection's enum around SArrayList's removal.
		/// </summary>
		public virtual void Remove(UserIntrusionNumberEntry entry)
		{
			object mutex = MonitorEnter("Remove");
			try { base.Remove(entry); }
			finally { MonitorExit(mutex); }
		}
		/// <summary>
		/// Entries that are not local can only join a collection that has a parent.
		/// </summary>
		public virtual void Add(UserIntrusionNumberEntry entry)
		{
			object mutex = MonitorEnter("Add");
			try
			{
				// Keep parent enum reference
				if (parentEntry == null && entry.m_TUserIntrusionNumberEntry.m_DataRowId != Guid.Empty)
					// Not a local record
					throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				entry.parentEntry = this.parentEntry;
				
				// Add the entry
				base.Add (entry);
			}
			finally { MonitorExit(mutex); }
		}

		/// <summary>
		/// Creates a deep copy of an entry from suppliable collection.
		/// New collection will contains newly created entries.
		/// </summary>
		/// <param name="sourceCol">Source collection with entries for deep copy.</param>
		public virtual void CopyFrom(UserIntrusionNumberEntryCollection sourceCol)
		{
			// Clones are local records with no enum, so they pass Add's parent check even in a
			// parentless collection. Each source entry is read through the source's indexer, which
			// may lock a different enum while this one is held.
			object mutex = MonitorEnter("CopyFrom");
			try
			{
				for (int i=0; i < sourceCol.Count; i++)
					Add(sourceCol[i].Clone()); // for deep-copy we need new object
			}
			finally { MonitorExit(mutex); }
		}
		#endregion

		#region SUserData_UserIntrusionNumbers public static methods
		/// <summary>
		/// The key is the decimal text of EntryID, for example 17 becomes "17", and the lookup is
		/// done by SArrayList's GetObjectByKey.
		/// </summary>
		public virtual UserIntrusionNumberEntry GetObjectByPrimaryKey(int EntryID)
		{
			object mutex = MonitorEnter("GetObjectByPrimaryKey");
			try
			{
				String key_str = "";
				key_str += EntryID.ToString(); 
				return (UserIntrusionNumberEntry) GetObjectByKey(key_str);
			}
			finally { MonitorExit(mutex); }
		}
		public virtual bool ContainsObjectByPrimaryKey(int EntryID)
		{
			object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
			try
			{
				String key_str = "";
				key_str += EntryID.ToString(); 
				return ContainsObjectByKey(key_str);
			}
			finally { MonitorExit(mutex); }
		}
		#endregion

		#region Additional Public static methods
		/// <summary>
		/// Creates a sortable collection from this collection 
		/// All changes in the entries of a sortable collection will alter 
		/// objects of a primary collection. 
		/// </summary>
		/// <returns>Created sortable collection</returns>
		public virtual UserIntrusionNumberEntrySortableCollection CreateSortableFilterCollection()
		{
			// The view copies the current entries once; later additions or removals here appear
			// there only after its FillFromPrimaryCollection runs again.
			object mutex = MonitorEnter("CreateSortableFilterCollection");
			try
			{
				return new UserIntrusionNumberEntrySortableCollection(this);
			}
			finally { MonitorExit(mutex); }
		}
		#endregion

		#region Overridden SocketObject and SArrayList methods
		internal override void AddToKeyDictionaries(object entry)
		{
			UserIntrusionNumberEntry cur_entry = ((UserIntrusionNumberEntry)entry);
		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
			UserIntrusionNumberEntry cur_entry = ((UserIntrusionNumberEntry)entry);
		}

		internal override void ClearKeyDictionaries() {}
		#endregion

		#region Dispose code
		public virtual void Dispose()
		{
			// The lock stays on the enum captured before m_UserEnum is cleared.
			object mutex = MonitorEnter("Dispose");
			try
			{
				// Warning: Do not use any member access here, Monitor access only
				this.Clear();
				this.parentEntry = null;
				this.m_UserEnum = null;
			}
			finally { MonitorExit(mutex); }
		}
		#endregion
		#region Monitor-based synchroniztion

		/// <summary>
		/// Unlike the entry's version, a missing enum never throws here; the call just proceeds
		/// without a lock.
		/// </summary>
		internal override object MonitorEnter(string methodName) 
		{
			object mutex = m_UserEnum;
			if (mutex == null) return null;
			System.Threading.Monitor.Enter(mutex);
			return mutex;
		}
		/// <summary>
		/// A null mutex means MonitorEnter took no lock, so there is nothing to release.
		/// </summary>
		internal override void MonitorExit (object mutex) 
		{
			if (mutex == null) return;
			System.Threading.Monitor.Exit (mutex) ;
		}
		#endregion
	}
	#endregion
}
