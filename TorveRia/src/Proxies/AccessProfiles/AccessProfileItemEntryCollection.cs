using System;
using System.Threading;

using TorroTia.Tracing;
using TorroTia.Config;
using TorroTia.Exceptions;
using TorveRia.WSAccessProfile;
using static TorveRia.WSAccessProfile.TAccessProfileItemEnum;
using TAccessProfileItemEntry = TorveRia.WSAccessProfile.TAccessProfileItemEnum.TAccessProfileItemEntry;


namespace TorveRia.Proxies.AccessProfiles
{

	///<summary>
	/// A typed collection for storing instances of <see cref="AccessProfileItemEntry"/> objects.  
	///  For more information see the base class <see cref="SArrayList"/>.
	///</summary>
	public class AccessProfileItemEntryCollection : SArrayList
	{

		// trace object
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.WSCDSModule,
			typeof(AccessProfileItemEntryCollection));

		private AccessProfileEntry parentEntry;
		internal AccessProfileEnum m_AccessProfileEnum; // mark helper

		

		public AccessProfileItemEntryCollection()
		{
		}



		//
		// internal constructor
		//
		internal AccessProfileItemEntryCollection(AccessProfileEntry parentEntry, AccessProfileEnum m_AccessProfileEnum,
			TAccessProfileItemEntry[] tEntries)
		{
			this.parentEntry = parentEntry;
			// Every entry created below gets the same enumeration, so the collection and its
			// entries all lock on one object.
			this.m_AccessProfileEnum = m_AccessProfileEnum; // fo locking
			
			for(var x=0; x<tEntries.Length; x++)
			{
				// Add runs with the lock already held; Monitor locks are re-entrant on the same
				// thread, so nesting does not deadlock.
				this.Add(new AccessProfileItemEntry(m_AccessProfileEnum, tEntries[x]));
			}
		}




		/// <summary>
		/// Gets the proxy number of the enumeration.
		/// </summary>
		protected virtual long ProxyNumber 
		{
			get 
			{
				if (m_AccessProfileEnum == null)
					return 0;
				
				return m_AccessProfileEnum.ProxyNumber;
			}
		}




		///<summary>
		/// Gets or sets the element at the specified index in the collection.  Exception(s) 
		/// can be thrown in the same way as called by this.List[x].  This means if the SetItem is 
		/// not implemented or the IList is readonly.
		///</summary>
		public virtual AccessProfileItemEntry this[int Index] 
		{
			get 
			{
				object lckObj = MonitorEnter("this[int Index],Get");
				try
				{
					return (AccessProfileItemEntry)getItem(Index); 
				} finally
				{
					MonitorExit(lckObj);
				}
			} 
			set 
			{
				object lckObj = MonitorEnter("this[int Index],Set");
				try
				{
					// parentEntry is set on the stored element after setItem, so replaced entries
					// also point to this collection's parent.
					this.setItem(Index, value);
					((AccessProfileItemEntry)this.List[Index]).parentEntry = this.parentEntry;
				} finally
				{
					MonitorExit(lckObj);
				}
			} 
		}




		/// <summary>
		/// Get the transport object from the collection to send the data to the server.
		/// </summary>
		/// <returns></returns>
		internal virtual TAccessProfileItemEnum asTEntryEnum() 
		{

			// No lock is taken here; the caller must keep the collection from changing while the
			// arrays are filled.
			TAccessProfileItemEnum rv = new TAccessProfileItemEnum();
			rv.AccessProfileItemEntries = new TAccessProfileItemEntry[Count];
			rv.AccessProfileItemDeletedEntries = new TAccessProfileItemEntry[RemovedObjects.Count];

			for(var x=0; x<Count; x++) 
			{
				rv.AccessProfileItemEntries[x] = this[x].TAccessProfileItemEntry;
				// The parent's ProfileID is written into the shared transport object, so the live
				// entry itself changes, not only the array being sent.
				rv.AccessProfileItemEntries[x].m_ProfileID = parentEntry.ProfileID;
				rv.AccessProfileItemEntries[x].m_ProfileID_Is_Null = false;
				// Validation comes after the ProfileID stamp, so one bad entry throws only after
				// the earlier entries have already been stamped.
				this[x].ValidateNotNullMembers();
			}
			for(var x=0; x<RemovedObjects.Count; x++) 
			{
				// Removed entries are sent without validation; only their ProfileID is refreshed.
				rv.AccessProfileItemDeletedEntries[x] = ((AccessProfileItemEntry)RemovedObjects[x]).TAccessProfileItemEntry;
				rv.AccessProfileItemDeletedEntries[x].m_ProfileID = parentEntry.ProfileID;
				rv.AccessProfileItemDeletedEntries[x].m_ProfileID_Is_Null = false;
			}

			return rv;
		}



		///<summary>
		/// Removes an instance of the <see cref="AccessProfileItemEntry"/> class from the collection.
		///</summary>
		///<param name="entry">An instance of <see cref="AccessProfileItemEntry"/></param>
		public virtual void Remove(AccessProfileItemEntry entry)
		{
			object lckObj = MonitorEnter("Remove");
			try
			{
				base.Remove(entry);
			} finally
			{
				MonitorExit(lckObj);
			}
		}


		///<summary>
		/// Adds an instance of the <see cref="AccessProfileItemEntry"/> class to the collection.
		///</summary>
		///<param name="entry">An instance of <see cref="AccessProfileItemEntry"/></param>
		public virtual void Add(AccessProfileItemEntry entry) 
		{
			object lckObj = MonitorEnter("Add");
			try
			{
				// A standalone collection may only take entries that have no row id, such as new
				// ones or clones.
				if ((parentEntry == null) && (entry.m_TAccessProfileItemEntry.m_DataRowId != Guid.Empty)) 
				{
					// this is a serious code error so no defined SConfigDataMessages error code is given here!
					// This error should first be catched avoided before it occures in Productive mode ... 
					throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				}
				entry.parentEntry = this.parentEntry;
				base.Add(entry);
			} finally
			{
				MonitorExit(lckObj);
			}
		}



		///<summary>
		/// Copies clones of all entries from the given collection to this collection.
		///</summary>
		///<param name="sourceCol">An instance of <see cref="AccessProfileItemEntryCollection"/></param>
		public virtual void CopyFrom(AccessProfileItemEntryCollection sourceCol) 
		{
			object lckObj = MonitorEnter("CopyFrom");
			try
			{
				for (var x=0; x<sourceCol.Count; x++) 
				{
					// Clones are added, so the source entries stay bound to their own collection;
					// each clone still goes through the Add checks.
					this.Add(sourceCol[x].Clone());
				}
			} finally
			{
				MonitorExit(lckObj);
			}
		} 



		///<summary>
		/// Get AccessProfileItemEntry by primary key from collection.
		///</summary>
		///<param name="ProfileItemID">The primary key field 'ProfileItemID'</param>
		///<returns>Found AccessProfileItemEntry or null if entry not found.</returns>
		public virtual AccessProfileItemEntry GetObjectByPrimaryKey(System.Int32 ProfileItemID)
		{
			object lckObj = MonitorEnter("GetObjectByPrimaryKey");
			try
			{
				string key = "";
				key += ProfileItemID.ToString();

				return (AccessProfileItemEntry)GetObjectByKey(key);
			} finally
			{
				MonitorExit(lckObj);
			}
		}




		///<summary>
		/// Checks whether an AccessProfileItemEntry with the primary key exists in the collection.
		///</summary>
		///<param name="ProfileItemID">The primary key field 'ProfileItemID'</param>
		///<returns>True if exist, otherwise return false.</returns>
		public virtual bool ContainsObjectByPrimaryKey(System.Int32 ProfileItemID)
		{
			object lckObj = MonitorEnter("ContainsObjectByPrimaryKey");
			try
			{

				string key = "";
				key += ProfileItemID.ToString();

				return ContainsObjectByKey(key);
			} finally
			{
				MonitorExit(lckObj);
			}
		}




		///<summary>
		/// Create TorveRia.Proxies.AccessProfiles.AccessProfileItemEntrySortableCollection in filled with values from this instance.
		///</summary>
		public virtual AccessProfileItemEntrySortableCollection CreateSortableFilterCollection()
		{
			object lckObj = MonitorEnter("CreateSortableFilterCollection");
			try
			{
				return new AccessProfileItemEntrySortableCollection(this);
			} finally
			{
				MonitorExit(lckObj);
			}
		}








		/// <summary>
		/// No key dictionaries are kept for this type; the override only checks the cast.
		/// </summary>
		internal override void AddToKeyDictionaries(object entry)
		{
			AccessProfileItemEntry cEntry = (AccessProfileItemEntry)entry;
		}
		
		
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			AccessProfileItemEntry cEntry = (AccessProfileItemEntry)entry;
		}
		
		
		internal override void ClearKeyDictionaries()
		{
		}




		///<summary>
		/// Unbind Collection from enumeartion reference.
		///</summary>
		public virtual void Dispose() 
		{
			object lckObj = MonitorEnter("Dispose");
			try
			{
				// Clear runs before the references are dropped, while the lock object is still
				// held.
				this.Clear();
				parentEntry = null;
				m_AccessProfileEnum = null;
			} finally
			{
				MonitorExit(lckObj);
			}
		}




		#region internal mutex Helpers


		internal override object MonitorEnter(
			string methodName
			)
		{
			object mutex = m_AccessProfileEnum;
			// Without an enumeration, the collection runs without locking.
			if (mutex == null) return null;

			Monitor.Enter(mutex);
			return mutex;
		}


		internal override void MonitorExit(object mutex)
		{
			if (mutex == null) return;
			Monitor.Exit(mutex);
		}


		#endregion internal mutex Helpers





	} // end public class AccessProfileItemEntryCollection

} // end namespace
