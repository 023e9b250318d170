using System;
using System.Collections.Generic;
using System.Threading;

using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;

using IPCDSC_WS_TPreferredPublicNumberEnum=TorveRia.WSInternalNumber.TPreferredPublicNumberEnum;
using IPCDSC_WS_TPreferredPublicNumberEntry=TorveRia.WSInternalNumber.TPreferredPublicNumberEnum.TPreferredPublicNumberEntry;

namespace TorveRia.Proxies.InternalNumbers
{
	/// <summary>
	/// Collection managing directly the entries
	/// </summary>
	public class PreferredPublicNumberEntryCollection : SArrayList
	{
		/// <summary>
		/// Holds the owning public number entry; asTEntryEnum takes the PublicNumberID of every
		/// packed entry from it.
		/// </summary>
		private PublicNumberEntry parentEntry = null;
		internal InternalNumberEnum m_InternalNumberEnum = null;

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientServerLib, typeof(PreferredPublicNumberEntryCollection));

		#region Constructors

		/// <summary>
		/// Initialize an empty instance
		/// </summary>
		public PreferredPublicNumberEntryCollection() : base()
		{
		}

		/// <summary>
		/// Initialize an instance created from the given transport data
		/// </summary>
		internal PreferredPublicNumberEntryCollection(PublicNumberEntry parentEntry, InternalNumberEnum m_InternalNumberEnum, IPCDSC_WS_TPreferredPublicNumberEntry[] tEntries) : base()
		{
			this.parentEntry = parentEntry;
			this.m_InternalNumberEnum = m_InternalNumberEnum;
		    // tEntries must not be null. Each proxy wraps its transport entry and shares the
		    // collection's enum, and therefore the same lock.
		    for (int i = 0; i < tEntries.Length; i++)
				this.Add(new PreferredPublicNumberEntry(m_InternalNumberEnum, tEntries[i]));
		}
		#endregion

        /// <summary>
        /// The proxy number of the owning enum
        /// </summary>
        protected virtual long ProxyNumber
        {
            get
            {
                if (m_InternalNumberEnum == null) return 0;
                return m_InternalNumberEnum.ProxyNumber;
            }
        }
        #region Public methods

        /// <summary>
        /// Indexer of the collection
        /// </summary>
        public virtual PreferredPublicNumberEntry this[int Index]
		{
			get	
			{
				object mutex = MonitorEnter("this[int Index],Get");
				try
				{
					return (PreferredPublicNumberEntry)getItem(Index); 
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set	
			{
				object mutex = MonitorEnter("this[int Index],Set");
				try
				{
					setItem(Index, value); 
					((PreferredPublicNumberEntry)this.List[Index]).parentEntry = parentEntry;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		internal virtual IPCDSC_WS_TPreferredPublicNumberEnum asTEntryEnum()
		{
			// build transport enum for update
			IPCDSC_WS_TPreferredPublicNumberEnum tEnum = new IPCDSC_WS_TPreferredPublicNumberEnum();
			tEnum.PreferredPublicNumbersEntries = new IPCDSC_WS_TPreferredPublicNumberEntry[this.Count];
			// Removed entries are packed as well, so the server also receives the deletions.
			tEnum.PreferredPublicNumbersDeletedEntries = new IPCDSC_WS_TPreferredPublicNumberEntry[this.RemovedObjects.Count];

	        for (int i = 0; i < this.Count; i++)
			{
				tEnum.PreferredPublicNumbersEntries[i] = this[i].TPreferredPublicNumbersEntry;
				// The parent's PublicNumberID replaces whatever the entry held; this requires
				// parentEntry to be non-null.
				tEnum.PreferredPublicNumbersEntries[i].m_PublicNumberID = parentEntry.PublicNumberID;
				tEnum.PreferredPublicNumbersEntries[i].m_PublicNumberID_Is_Null = false;
				// Validation runs after the transport entry has already been stored and changed,
				// so a failure leaves these changes in place.
				this[i].ValidateNotNullMembers();
			}
	        for (int i = 0; i < this.RemovedObjects.Count; i++)
			{
				tEnum.PreferredPublicNumbersDeletedEntries[i] = ((PreferredPublicNumberEntry)this.RemovedObjects[i]).TPreferredPublicNumbersEntry;
				tEnum.PreferredPublicNumbersDeletedEntries[i].m_PublicNumberID = parentEntry.PublicNumberID;
				tEnum.PreferredPublicNumbersDeletedEntries[i].m_PublicNumberID_Is_Null = false;
			}
			return tEnum;
		}

		/// <summary>
		/// Removes an entry from the collection
		/// </summary>
		/// <param name="entry">entry to remove</param>
		public virtual void Remove(PreferredPublicNumberEntry entry)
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
		/// Adds an entry to the collection
		/// </summary>
		/// <param name="entry">entry to add</param>
		public virtual void Add(PreferredPublicNumberEntry entry)
		{
			object mutex = MonitorEnter("Add");
			try
			{
				// Only new entries, those with an empty DataRowId, may join a collection that has
				// no parent.
				if (parentEntry == null && entry.m_TPreferredPublicNumberEntry.m_DataRowId != Guid.Empty)
					throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				entry.parentEntry = parentEntry;

				base.Add(entry);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Copies the data from given collection to the existing collection
		/// </summary>
		/// <param name="sourceCol">collection to copy from</param>
		public virtual void CopyFrom(PreferredPublicNumberEntryCollection sourceCol)
		{
			object mutex = MonitorEnter("CopyFrom");
			try
			{
				for (int i = 0; i < sourceCol.Count; i++)
					this.Add(sourceCol[i].Clone());
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Searches the primary key within the collection
		/// </summary>
		/// <param name="EntryID">primary key value to search for</param>
		/// <returns>Found object or null if object was not in the collection</returns>
		public virtual PreferredPublicNumberEntry GetObjectByPrimaryKey(Int32 EntryID)
		{
			object mutex = MonitorEnter("GetObjectByPrimaryKey");
			try
			{
				// Key lookup uses the EntryID as a string. The key dictionary overrides below
				// store nothing.
				string hlpKey = "";
				hlpKey += EntryID.ToString();
				return (PreferredPublicNumberEntry)GetObjectByKey(hlpKey);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Verifies that given prmary key value is in the collection
		/// </summary>
		/// <param name="EntryID">primary key value to search for</param>
		/// <returns>true if it is in the collection, otherwise false</returns>
		public virtual bool ContainsObjectByPrimaryKey(Int32 EntryID)
		{
			object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
			try
			{
				string hlpKey = "";
				hlpKey += EntryID.ToString();
				return ContainsObjectByKey(hlpKey);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Creates a sortable collection holding the entries of this collection
		/// </summary>
		/// <returns>Sortable collection</returns>
		public virtual PreferredPublicNumberEntrySortableCollection CreateSortableFilterCollection()
		{
			object mutex = MonitorEnter("CreateSortableFilterCollection");
			try
			{
				// The sortable list holds the same entry objects, not copies.
				return new PreferredPublicNumberEntrySortableCollection(this);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		internal override void AddToKeyDictionaries(object entry)
		{
			PreferredPublicNumberEntry loc_entry = (PreferredPublicNumberEntry)entry;
		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
			PreferredPublicNumberEntry loc_entry = (PreferredPublicNumberEntry)entry;
		}

		internal override void ClearKeyDictionaries()
		{
		}

		/// <summary>
		/// Release all resources
		/// </summary>
		public virtual void Dispose()
		{
			object mutex = MonitorEnter("Dispose");
			try
			{
				// Clear runs while the enum is still set, so it happens under the lock.
				Clear();
				parentEntry = null;
				m_InternalNumberEnum = null;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		#endregion

		#region Mutex
		internal override object MonitorEnter(string methodName)
		{
			Object syncobj = m_InternalNumberEnum as object;
			// Collections without an enum are used without a lock.
			if (syncobj == null) return null; // Only m_InternalNumberEnum has a list -> synchronize with this object
			Monitor.Enter(syncobj);
			return syncobj;
		}

		internal override void MonitorExit(object mutex)
		{
			if (mutex == null) return;
			Monitor.Exit(mutex);
		}
		#endregion
	}
}
