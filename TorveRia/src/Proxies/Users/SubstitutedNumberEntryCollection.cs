using System;


using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSUser;

namespace TorveRia.Proxies.Users 
{
	/// <summary>
	/// The <c>SubstitutedNumberEntryCollection</c> is a collection of 
	/// SubstitutedNumberEntry
	/// </summary>
	public class SubstitutedNumberEntryCollection : SArrayList
	{

		/// <summary>
		/// Reference to parent entry owning this collection
		/// </summary>
		private UserEntry parentEntry;

		/// <summary>
		///	Reference to the UserEnum. This member has to be set for local 
		/// entries when added in an ..Cluster ctor.
		/// </summary>
		internal UserEnum m_UserEnum;

		protected static STraceInfo ClassTrace = new STraceInfo (TraceModules.TM_SELNERIO, typeof(SubstitutedNumberEntryCollection));

		/// <summary>
		/// Constructor of the SubstitutedNumberEntryCollection class
		/// </summary>
		public SubstitutedNumberEntryCollection()
		{
		}

		/// <summary>
		/// Constructor of the SubstitutedNumberEntryCollection class
		/// </summary>
		internal SubstitutedNumberEntryCollection(UserEntry parentEntry, UserEnum m_UserEnum, WSUser.TSubstitutedNumberEnum.TSubstitutedNumberEntry[] tEntries) 
		{
			// The parent and UserEnum are stored before adding, because Add gives each entry this
			// collection's parent and takes this collection's lock.
			this.parentEntry = parentEntry;
			this.m_UserEnum = m_UserEnum;

			for (int i=0; i<tEntries.Length; i++) 
			{
				// Each wrapper shares the array's transport object, so changes made through it go
				// straight into that element.
				Add(new SubstitutedNumberEntry(m_UserEnum, tEntries[i]));
			}
		}

		/// <summary>
		/// Gets the proxy number of this entry.
		/// Proxy number uniquely identifies where the transactions are presented at.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				if (m_UserEnum == null)
				{
					return 0;
				}

				return (m_UserEnum.ProxyNumber);
			}
		}

		public virtual SubstitutedNumberEntry this[int Index]
		{
			get
			{
				object thisLock = MonitorEnter("this[int Index],Get");
				try
				{
					return (SubstitutedNumberEntry)getItem(Index);
				}
				finally { MonitorExit(thisLock); }
			}
			set
			{
				object thisLock = MonitorEnter("this[int Index],Set");
				try
				{
					setItem(Index, value);
					//Ensure correct parent entry
					((SubstitutedNumberEntry)this.List[Index]).parentEntry = this.parentEntry;
				}
				finally { MonitorExit(thisLock); }
			}
		}

		internal virtual WSUser.TSubstitutedNumberEnum asTEntryEnum() 
		{
			WSUser.TSubstitutedNumberEnum entryEnum = new WSUser.TSubstitutedNumberEnum();
			entryEnum.SubstitutedNumbersEntries = new WSUser.TSubstitutedNumberEnum.TSubstitutedNumberEntry[this.Count];
			entryEnum.SubstitutedNumbersDeletedEntries = new WSUser.TSubstitutedNumberEnum.TSubstitutedNumberEntry[this.RemovedObjects.Count];

			for (int i = 0; i < this.Count; i ++) 
			{
				// The transport objects are passed by reference, so the UserID assigned below is
				// also written into the entries themselves.
				entryEnum.SubstitutedNumbersEntries[i] = this[i].TSubstitutedNumbersEntry;
				//Ensure correct parent key (this entry might not have been added to its parent yet)
				entryEnum.SubstitutedNumbersEntries[i].m_UserID = this.parentEntry.UserID;
				entryEnum.SubstitutedNumbersEntries[i].m_UserID_Is_Null = false;
				// Validation runs after the element is already stored, so an exception throws away
				// the partly filled enum.
				this[i].ValidateNotNullMembers();	
			}
			
			for (int i = 0; i < this.RemovedObjects.Count; i ++)
			{
				// Removed entries are sent with their parent key, but unlike live entries they are
				// not validated.
				entryEnum.SubstitutedNumbersDeletedEntries[i] = ((SubstitutedNumberEntry)this.RemovedObjects[i]).TSubstitutedNumbersEntry;
				entryEnum.SubstitutedNumbersDeletedEntries[i].m_UserID = this.parentEntry.UserID;
				entryEnum.SubstitutedNumbersDeletedEntries[i].m_UserID_Is_Null = false;
			}
			
			return entryEnum;
		}

		/// <summary>
		/// Removes an entry from this collection. The Entry itself is not 
		/// deleted it might be added to another collection afterwards.
		/// </summary>
		/// <param name="entry">Entry to remove.</param>
		public virtual void Remove(SubstitutedNumberEntry entry)
		{
			object thisLock = MonitorEnter("Remove");
			try
			{
				base.Remove(entry);
			}
			finally { MonitorExit(thisLock); }
		}

		/// <summary>
		/// Adds a new entry to this collection.
		/// </summary>
		/// <param name="entry">Entry to add.</param>
		public virtual void Add(SubstitutedNumberEntry entry)
		{
			object thisLock = MonitorEnter("Add");
			try
			{
				//Some logic for adding local entries is needed. Local entries added
				//directly to the parent cluster MVC are added with the parent entry == null...
				//In fact we need the parent entry reference for the case that the whole cluster was
				//added (for example by a LoadByLang call where all cluster objects are replaced with new ones)
				//When the SubstitutedNumberEntryCollection's parent entry reference is null we can check this by testing for 
				//the local data row id.
				if (parentEntry == null && entry.m_TSubstitutedNumberEntry.m_DataRowId != Guid.Empty) 
				{
					throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				}
				// The entry takes this collection's parent, which is null for a collection without
				// one.
				entry.parentEntry = this.parentEntry;
				base.Add(entry);
			}
			finally { MonitorExit(thisLock); }
		}

		/// <summary>
		/// Copies all entries in the source collection into this one.
		/// The entries are cloned before they are added.
		/// </summary>
		public virtual void CopyFrom(SubstitutedNumberEntryCollection sourceCol)
		{
			object thisLock = MonitorEnter("CopyFrom");
			try
			{
				for ( int i = 0; i < sourceCol.Count; i++ )
				{
					// Each source entry is cloned, so the copy is local and the source entries are
					// left unchanged.
					Add(sourceCol[i].Clone());
				}
			}
			finally { MonitorExit(thisLock); }
		}


		/// <summary>
		/// Returns the first entry found which has the given values for the primary keys set.
		/// So use this function only if you know that the given criteria is unique (it really is the primary key)
		/// </summary>
		/// <param name="SubstitutedNumberID">Value to search for</param>
        public virtual SubstitutedNumberEntry GetObjectByPrimaryKey
		(int SubstitutedNumberID)
		{
			object thisLock = MonitorEnter("GetObjectByPrimaryKey");
			try
			{
				// The key is the decimal text of SubstitutedNumberID; for example, ID 42 gives the
				// key "42".
				string key = "" ;
				key += SubstitutedNumberID.ToString();
				return (SubstitutedNumberEntry)this.GetObjectByKey(key);
			}
			finally { MonitorExit(thisLock); }
		}

		/// <summary>
		/// Returns true if an entry in the collection has the given values for the primary keys set
		/// </summary>
		/// <param name="SubstitutedNumberID">Value to search for</param>
		public virtual bool ContainsObjectByPrimaryKey
		(int SubstitutedNumberID)
		{
			object thisLock = MonitorEnter("ContainsObjectByPrimaryKey");
			try
			{
				string key = "" ;
				key += SubstitutedNumberID.ToString();
				return (this.ContainsObjectByKey(key));
			}
			finally { MonitorExit(thisLock); }
		}

		/// <summary>
		/// Creates a SortableCollection object which references the SubstitutedNumberEntries of this CollectionClass. 
		/// Further Filtering and Sorting is done on this new Collection while the original
		/// Collection remains unchanged.
		/// </summary>
		/// <returns>SubstitutedNumberEntrySortableCollection containing all references to this Collection</returns>
		public virtual SubstitutedNumberEntrySortableCollection CreateSortableFilterCollection()
		{  
			object thisLock = MonitorEnter("CreateSortableFilterCollection");
			try 
			{
				return new SubstitutedNumberEntrySortableCollection(this);
			}
			finally { MonitorExit(thisLock); }
		}

		///<summary>
		/// Adds the transport object to the key dictionaries. Needed for setting the primary key.
		/// </summary>
		internal override void AddToKeyDictionaries(Object entry)
		{
            // The key dictionaries are never filled here, so a key lookup by SubstitutedNumberID
            // depends on how SArrayList handles the lookup.
            SubstitutedNumberEntry impEntry = (SubstitutedNumberEntry)entry;
		}
		///<summary>
		/// Removes the transport object from the key dictionaries. Needed for releasing the primary key.
		/// </summary>
		internal override void RemoveFromKeyDictionaries(Object entry)
		{
            SubstitutedNumberEntry impEntry = (SubstitutedNumberEntry)entry;
		}

		/// <summary>
		/// Clears the KeyDictionaries
		/// </summary>
		internal override void ClearKeyDictionaries()
		{
		}

		/// <summary>
		/// Workaround for memory leak (or cyclic references to be exact). Clears this
		/// collection and sets all reference's to null.
		/// </summary>
		public virtual void Dispose()
		{
			object thisLock = MonitorEnter("Dispose");
			try
			{
				// Clearing runs while the lock is still reachable through m_UserEnum, which is
				// nulled only afterwards.
				this.Clear();
				this.parentEntry = null;
				this.m_UserEnum = null;
			}
			finally { MonitorExit(thisLock); }
		}

		/// <summary>
		/// This method tries to enter the reference of the mutex (m_UserEnum)
		/// to avoid "System.Threading.SynchronizationLockException"s 
		/// </summary>
		internal override object MonitorEnter (string methodName) 
		{
			// Unlike the entry's version, this never throws; a collection without a UserEnum
			// simply runs unlocked.
			object thisLock = m_UserEnum;
			if (thisLock == null) 
			{
				return null;
			}
			else
			{
				System.Threading.Monitor.Enter(thisLock);
				return thisLock;
			}
		}

		/// <summary>
		/// This method tries to exit the reference of the mutex (m_UserEnum) 
		/// to avoid "System.Threading.SynchronizationLockException"s 
		/// </summary>
		internal override void MonitorExit (object mutex) 
		{
			if (mutex != null)
			{
				System.Threading.Monitor.Exit(mutex);
			}
		}


	} // end of SubstitutedNumberEntryCollection

} // end of namespace
