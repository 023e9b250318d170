using System;
using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorveRia.WSUser;

namespace TorveRia.Proxies.Users
{
	/// <summary>
	/// The NT accounts of one user. Lookup by account name goes through a dictionary that ignores
	/// case, so "ABC" and "abc" are the same key.
	/// </summary>
	public class UserNTAccountEntryCollection: SArrayList
	{
		//
		//---------------------Private class members -----------------------
		//
		private UserEntry					parentEntry;

		//
		//---------------------Internal class members ----------------------
		//
		internal UserEnum					m_UserEnum;

		//
		//---------------------Internal key Dictionaries ----------------------
		//
		internal System.Collections.Generic.Dictionary<string, UserNTAccountEntry> m_NTAccountDict;
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public UserNTAccountEntryCollection() : base()
		{
            m_NTAccountDict = new System.Collections.Generic.Dictionary<string, UserNTAccountEntry>(StringComparer.InvariantCultureIgnoreCase);
        }

		internal UserNTAccountEntryCollection(UserEntry parentEntry, UserEnum m_UserEnum, TUserNTAccountEnum.TUserNTAccountEntry[] tEntries)
		{
            m_NTAccountDict = new System.Collections.Generic.Dictionary<string, UserNTAccountEntry>(StringComparer.InvariantCultureIgnoreCase);
            this.parentEntry = parentEntry;
			this.m_UserEnum=m_UserEnum;
			for (var i=0; i<tEntries.Length; i++)
			{
				// Each entry shares the enumerator's lock object with the collection.
				this.Add(new UserNTAccountEntry(m_UserEnum, tEntries[i]));
			}
		}

		protected virtual long ProxyNumber
		{
			get
			{
				if(m_UserEnum == null)
				{ return 0; }
                return m_UserEnum.ProxyNumber;
			}
		}
  		/// <summary>
		/// Returns the entry at the given index.
		/// </summary>
		public virtual UserNTAccountEntry this[int Index]
		{
			get
			{
				object lockException = MonitorEnter("this[int Index],Get");
				try
				{
					return (UserNTAccountEntry)this.getItem(Index);
				}
				finally
				{ MonitorExit(lockException); }
			}
			set
			{
				object lockException = MonitorEnter("this[int Index],Set");
				try
				{
					this.setItem(Index, value);
					// Entries put in by index get this collection's parent, the same way Add does.
					this[Index].parentEntry	= this.parentEntry;
				}
				finally
				{ MonitorExit(lockException); }
			}
		}

		//
		//---------------------Interna code ----------------------
		//
		internal virtual TUserNTAccountEnum asTEntryEnum()
		{
			// Builds the payload for the service: current entries plus removed ones, each stamped
			// with the parent's UserID.
			TUserNTAccountEnum temp = new TUserNTAccountEnum();

			temp.UserNTAccountsEntries = new TUserNTAccountEnum.TUserNTAccountEntry[this.Count];
			temp.UserNTAccountsDeletedEntries = new TUserNTAccountEnum.TUserNTAccountEntry[this.RemovedObjects.Count];
			for (var i=0; i<this.Count; i++)
			{
			    // This is the entry's own transport record, not a copy, so the UserID stamped
			    // below also changes the entry.
			    temp.UserNTAccountsEntries[i] = this[i].TUserNTAccountsEntry;
				temp.UserNTAccountsEntries[i].m_UserID = this.parentEntry.UserID;
				temp.UserNTAccountsEntries[i].m_UserID_Is_Null = false;
				// Runs after the stamping, so one entry with a null NTAccount stops the whole pack
				// with an exception.
				this[i].ValidateNotNullMembers();
			}

			for (var i=0; i<this.RemovedObjects.Count; i++)
			{
				temp.UserNTAccountsDeletedEntries[i] = ((UserNTAccountEntry)this.RemovedObjects[i]).TUserNTAccountsEntry;
				temp.UserNTAccountsDeletedEntries[i].m_UserID = this.parentEntry.UserID;
				temp.UserNTAccountsDeletedEntries[i].m_UserID_Is_Null = false;
			}

			return temp;
		}

		/// <summary>
		/// Removes an object from this collection.
		/// </summary>
		public virtual void Remove(UserNTAccountEntry entry)
		{
			object lockException = MonitorEnter("Remove");
			try
			{
				base.Remove(entry);
			}
			finally
			{ MonitorExit(lockException); }
		}

		/// <summary>
		/// Adds an object to the end of this collection.
		/// </summary>
		public virtual void Add(UserNTAccountEntry entry)
		{
			object lockException = MonitorEnter("Add");
			try
			{
				// A stored entry, one with a row id, can only join a collection that has a parent;
				// empty entries can go anywhere.
				if(this.parentEntry == null && entry.m_TUserNTAccountEntry.m_DataRowId != Guid.Empty)
				{ throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed"); }
				entry.parentEntry	= this.parentEntry;			//	set Parent
				     base.Add(entry);
			}
			finally
			{ MonitorExit(lockException); }
		}

		/// <summary>
		/// Copies all the elements of a different UserNTAccounts instance to the end of this instance.
		/// </summary>
		public virtual void CopyFrom(UserNTAccountEntryCollection sourceCol)
		{
			object lockException = MonitorEnter("CopyFrom");
			try
			{
				for (var Index = 0 ; Index < sourceCol.Count; Index++)
				{
					// Entries are cloned, so the copies get fresh identities and the source
					// collection is left unchanged.
					this.Add(sourceCol[Index].Clone());
				}
			}
			finally
			{ MonitorExit(lockException); }
		}

		public virtual UserNTAccountEntry GetObjectByPrimaryKey(int EntryID)
		{
			object lockException = MonitorEnter("GetObjectByPrimaryKey");
			try
			{
				string index = "";
				// The key is the decimal text of the id, e.g. 42 becomes "42".
				index += EntryID;
				return (UserNTAccountEntry)this.GetObjectByKey(index);
			}
			finally
			{ MonitorExit(lockException); }
		}
		public virtual Boolean ContainsObjectByPrimaryKey(int EntryID)
		{
			object lockException = MonitorEnter("ContainsObjectByPrimaryKey");
			try
			{
				string index = "";
				index += EntryID;
				return this.ContainsObjectByKey(index);
			}
			finally
			{ MonitorExit(lockException); }
		}
		
		/// <summary>
		/// The returned collection implements the System.ComponentModel.IBindingList and can be used a s a datasource for bindings in a DataGridView.
		/// The returned collection is a copy of this collection. Changes made in the copy are not made in the original collection.
		/// </summary>
		public virtual UserNTAccountEntrySortableCollection CreateSortableFilterCollection()
		{
		    object lockException = MonitorEnter("CreateSortableFilterCollection");
		    try
		    {
				var temp = new UserNTAccountEntrySortableCollection(this);
				return temp;
			}
			finally
			{ MonitorExit(lockException); }
		}

		//
		// Access to local key dictionaries
		//
		public virtual UserNTAccountEntry GetEntryFromLocalCollectionByNTAccount(string key)
		{
		    object lockException = MonitorEnter("GetEntryFromLocalCollectionByNTAccount");
		    try
		    {
				// The dictionary indexer throws KeyNotFoundException for an unknown account; check
				// with the Contains method first.
				return m_NTAccountDict[key];
			}
			finally
			{ MonitorExit(lockException); }
		}
		public virtual Boolean ContainsEntryInLocalCollectionByNTAccount(string key)
		{
		    object lockException = MonitorEnter("ContainsEntryInLocalCollectionByNTAccount");
		    try
		    {
				return m_NTAccountDict.ContainsKey(key);
			}
			finally
			{ MonitorExit(lockException); }
		}

		
		//
		// Key Dictionary Code
		//
		internal override void AddToKeyDictionaries(Object entry)
		{
			UserNTAccountEntry sEntry = (UserNTAccountEntry)entry;
					// Dictionary.Add throws on a duplicate NT account, case ignored, and on an
					// entry whose NTAccount is null.
					m_NTAccountDict.Add(sEntry.NTAccount, sEntry);			//	Dictionary for quick access by NT account
		}

		internal override void RemoveFromKeyDictionaries(Object entry)
		{
			UserNTAccountEntry sEntry = (UserNTAccountEntry)entry;
					m_NTAccountDict.Remove(sEntry.NTAccount);
		}
		
		internal override void ClearKeyDictionaries()
		{
			m_NTAccountDict.Clear();
		}

		//
		//---------------------Class methods:	Dispose ----------------------
		//
		public virtual void Dispose()
		{
			object lockException = MonitorEnter("Dispose");
			try
			{
				//
				//	Clean up variables and Parents for garbage collector 
				//
				this.Clear();
				this.parentEntry					= null;
				this.m_UserEnum						= null;
			}
			finally
			{ MonitorExit(lockException); }
		}
		
		//
		//---------------------Internal Mutex Code ----------------------
		//
		/// <summary>
		/// Just pass through calls to the underlying enumerator. Used when creating collectios without enumerator (e.g. Null-collections)
		/// </summary>
		/// <param name="methodName"></param>
		/// <returns></returns>
		internal override object MonitorEnter(string methodName)
		{
			// Use the class from which the collection/entry is originated as lock object
			var token = m_UserEnum;
			// Collections without an enumerator run without a lock, with no row-id check unlike
			// the entry.
			if(token == null)
			    { return null; }
			System.Threading.Monitor.Enter(token); 
			return token;
		}
		internal override void MonitorExit(object mutex)
		{
			if(mutex == null) { return; }
            System.Threading.Monitor.Exit(mutex);
		}

		//
		//	Trace Information
		//
		protected static STraceInfo ClassTrace   = new STraceInfo(TraceModules.ConfigurationProxy, typeof(UserNTAccountEntryCollection));

	  }
}
