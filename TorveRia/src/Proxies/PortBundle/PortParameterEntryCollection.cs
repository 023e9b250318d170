namespace TorveRia.Proxies.PortBundle
{

	using SArrayList = TorveRia.SArrayList;
	using TorveRia.WSPortBundle;
	using SSystemCodeException = TorroTia.Exceptions.SSystemCodeException;
	using STraceInfo = TorroTia.Tracing.STraceInfo;
	using TraceModules = TorroTia.Tracing.TraceModules;

	/// <summary>
	/// WS Proxy Client Implementation for PortParameterEntryCollection
	/// </summary>
	public class PortParameterEntryCollection : SArrayList
	{

        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SOAP_CLIENT, typeof(PortParameterEntryCollection));

        #region Constructors
		/// <summary>
		/// Class Constructor
		/// </summary>
		public PortParameterEntryCollection()
		{
		}

		/// <summary>
		/// Constructor to wrap TPortParameterEnum.TPortParameterEntry[]
		/// </summary>
		/// <param name="tEntries">transport objects</param>
		internal PortParameterEntryCollection(PortEntry parentEntry, PortBundleEnum m_PortBundleEnum, TPortParameterEnum.TPortParameterEntry[] tEntries)
		{
			// Entries added in the loop below pick up this parent through Add, so it has to be
			// assigned first.
			this.parentEntry = parentEntry;
			this.m_PortBundleEnum = m_PortBundleEnum;

			// A null array throws here; an empty array gives an empty collection.
			for (int i = 0; i < tEntries.Length; i++)
			{
				Add(new PortParameterEntry(m_PortBundleEnum, tEntries[i]));
			}
		} // PortParameterEntryCollection(TPortParameterEnum.TPortParameterEntry[] tPortParametersEntries)
        #endregion

        #region Methods
        private PortEntry parentEntry;

		protected virtual long ProxyNumber
		{
			get
			{
				if (m_PortBundleEnum == null)
				{
					return 0;
				}
				return m_PortBundleEnum.ProxyNumber;
			}
		}

		/// <summary>
		/// See SArrayList.
		/// </summary>
		/// <param name="Index">position in list</param>
		/// <returns>PortParameterEntry</returns>
		public virtual PortParameterEntry this[int Index]
		{
			get
			{
				object mutex = MonitorEnter("this[int Index],Get");
				try
				{
					return (PortParameterEntry) getItem(Index);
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
					// The parent is set after the base store, by reading the entry back out of
					// List at the same index.
					setItem(Index, value);
					((PortParameterEntry) List[Index]).parentEntry = parentEntry;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // this[int Index]

		internal PortBundleEnum m_PortBundleEnum;

		/// <summary>
		/// Extracts TorveRia.WSPortBundle.TPortParameterEnum
		/// </summary>
		/// <returns>TPortParameterEnum with Entries</returns>
		internal virtual TPortParameterEnum asTEntryEnum()
		{
			TPortParameterEnum loEnum = new TPortParameterEnum();

			// Removed entries travel in their own array so that the service can delete them.
			loEnum.PortParametersEntries = new TPortParameterEnum.TPortParameterEntry[this.Count];
			loEnum.PortParametersDeletedEntries = new TPortParameterEnum.TPortParameterEntry[this.RemovedObjects.Count];

			for (int i = 0; i < Count; i++)
			{
				loEnum.PortParametersEntries[i] = this[i].TPortParametersEntry;
				// Every entry is stamped with the parent port's id before it is sent; a null
				// parent throws here.
				loEnum.PortParametersEntries[i].m_PortID = parentEntry.PortID;
				loEnum.PortParametersEntries[i].m_PortID_Is_Null = false;
				// Validation runs after the entry has already been placed in the array, so a
				// failure leaves a partly filled enum that is discarded.
				this[i].ValidateNotNullMembers();
			}
			for (int i = 0; i < RemovedObjects.Count; i++)
			{
				// Removed entries are not validated, because they are only needed for deletion.
				loEnum.PortParametersDeletedEntries[i] = ((PortParameterEntry)RemovedObjects[i]).TPortParametersEntry;
				loEnum.PortParametersDeletedEntries[i].m_PortID = parentEntry.PortID;
				loEnum.PortParametersDeletedEntries[i].m_PortID_Is_Null = false;
			}
			return loEnum;			
		} // asTEntryEnum
		
		/// <summary>
		/// Remove entry
		/// </summary>
		/// <param name="entry">Business Object</param>
		public virtual void Remove(PortParameterEntry entry)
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
		} // Remove

		/// <summary>
		/// Add entry to collection
		/// </summary>
		/// <param name="entry">Business Object</param>
		public virtual void Add(PortParameterEntry entry)
		{
			object mutex = MonitorEnter("Add");
			try
			{
				// A loaded entry, with a nonempty row id, can only go into a collection that has a
				// parent; new and cloned entries have an empty row id and pass this check.
				if (parentEntry == null && entry.m_TPortParameterEntry.m_DataRowId != System.Guid.Empty)
				{
					throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				}

				// Adding always overwrites the entry's parent, so an entry that is moved between
				// collections follows the last one.
				entry.parentEntry = parentEntry;
				base.Add(entry);
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // Add

		/// <summary>
		/// Copy all entries from sourceCollection to this
		/// </summary>
		/// <param name="sourceCol">collection to be copied from</param>
		public virtual void CopyFrom(PortParameterEntryCollection sourceCol)
		{
			object mutex = MonitorEnter("CopyFrom");
			try
			{
				for (int i = 0; i < sourceCol.Count; i++)
				{
					// Clones are added instead of the source entries, so the two collections never
					// share entry objects.
					Add(sourceCol[i].Clone());
				}
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // CopyFrom

		/// <summary>
		/// Fetches Entry by primary key attributes (EntryID)
		/// </summary>
		/// <param name="EntryID">EntryID</param>
		/// <returns>null, if no object was found</returns>
		public virtual PortParameterEntry GetObjectByPrimaryKey(int EntryID)
		{
			object mutex = MonitorEnter("GetObjectByPrimaryKey");
			try
			{
				string tmpkey = "";
				// The key text is just the EntryID digits, the same form ToString gives for a
				// saved entry; 42 becomes "42".
				tmpkey += EntryID.ToString();
				return (PortParameterEntry) GetObjectByKey(tmpkey);
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // GetObjectByPrimaryKey

		/// <summary>
		/// Check for existence of Entry by primary key attributes (EntryID)
		/// </summary>
		/// <param name="EntryID">EntryID</param>
		/// <returns>true, if an object was found</returns>
		public virtual bool ContainsObjectByPrimaryKey(int EntryID)
		{
			object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
			try
			{
				string tmpkey = "";
				tmpkey += EntryID.ToString();
				return ContainsObjectByKey(tmpkey);
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // ContainsObjectByPrimaryKey

		/// <summary>
		/// Returns a PortParameterEntrySortableCollection that is based on this collection
		/// </summary>
		/// <returns>Instance of PortParameterEntrySortableCollection</returns>
		public virtual PortParameterEntrySortableCollection CreateSortableFilterCollection()
		{
			object mutex = MonitorEnter("CreateSortableFilterCollection");
			try
			{
				PortParameterEntrySortableCollection result = new PortParameterEntrySortableCollection(this);
				return result;
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // CreateSortableFilterCollection

		/// <summary>
		/// Adds an Entry to key dictionaries
		/// </summary>
		/// <param name="entry">will be cast to PortParameterEntry</param>
		internal override void AddToKeyDictionaries(object entry)
		{
			// The key dictionaries are left untouched, so the cast only enforces the element type;
			// a wrong type throws InvalidCastException.
			PortParameterEntry tmp = (PortParameterEntry)entry;
		} // AddToKeyDictionaries

		/// <summary>
		/// Removes an entry from key dictionaries
		/// </summary>
		/// <param name="entry">will be cast to PortParameterEntry</param>
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			PortParameterEntry tmp = (PortParameterEntry)entry;
		} // RemoveFromKeyDictionaries

		/// <summary>
		/// Clears all key dictionaries
		/// </summary>
		internal override void ClearKeyDictionaries()
		{
		} // ClearKeyDictionaries

		/// <summary>
		/// Clears the collection and releases its references.
		/// </summary>
        public virtual void Dispose()
		{
			object mutex = MonitorEnter("Dispose");
			try
			{
				this.Clear();
				parentEntry = null;
				m_PortBundleEnum = null;
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // Dispose

		internal override object MonitorEnter(string methodName)
		{
			object mutex = m_PortBundleEnum;
			if (mutex == null)
			{
				// Unlike the entry version, the collection never throws when it has no bundle; it
				// simply runs without a lock.
				return null;
			}
			else
			{
				System.Threading.Monitor.Enter(mutex);
				return mutex;
			}
		} // MonitorEnter

		internal override void MonitorExit(object mutex)
		{
			if (mutex == null)
				return;
			System.Threading.Monitor.Exit(mutex);
		} // MonitorExit
		#endregion

		#region Relation Methods
		/// <summary>
		/// No lock is taken here; enumerating while the collection is being changed elsewhere is
		/// not guarded.
		/// </summary>
		public PortParameterEntry GetDefaultEntry(PortParameterEntry entry)
		{
			// The default for a parameter is stored as a sibling entry whose name carries a
			// prefix; for Name "Codec" it looks for "DEF#Codec".
			string defaultname = "DEF#" + entry.Name;
			foreach (PortParameterEntry item in this)
			{
				// An item whose Name is null throws here; the search is ordinal and
				// case-sensitive, and the first match is returned.
				if (item.Name.Equals(defaultname))
				{
					return item;
				}
			}
			return null;
		}

		#endregion
	}
}
