using TorveRia.WSFaxServerConfig;
using System;
using TorroTia.Exceptions;


namespace TorveRia.Proxies.FaxServerConfig
{
	/// <summary>
	/// Holds several FaxPrinterEntry
	/// </summary>
	public class FaxPrinterEntryCollection : SArrayList
	{
        /// <summary>
        /// This is copied onto each added entry and supplies the ServerID that asTEntryEnum writes
        /// into the transport data.
        /// </summary>
        private FaxServerConfigEntry parentEntry;
        /// <summary>
        /// This is the shared lock object. It is null for a collection made with the parameterless
        /// constructor.
        /// </summary>
        internal FaxServerConfigEnum m_FaxServerConfigEnum;

		/// <summary>
        /// Creates an empty FaxPrinterEntryCollection
		/// </summary>
        public FaxPrinterEntryCollection()
		{
        }

		/// <summary>
		/// Creates a FaxPrinterEntryCollection implicitly from the transport class.
		/// </summary>
		/// <param name="parentEntry">Parent entry</param>
		/// <param name="m_FaxServerConfigEnum">FaxPrintersTEntryEnum that was source for newEntry. May be null.</param>
		/// <param name="tEntries">Array of TFaxPrinterEntry.</param>
		internal FaxPrinterEntryCollection(FaxServerConfigEntry parentEntry, FaxServerConfigEnum m_FaxServerConfigEnum, TFaxPrinterEnum.TFaxPrinterEntry[] tEntries)
		{
			this.parentEntry = parentEntry;
			this.m_FaxServerConfigEnum = m_FaxServerConfigEnum;
			// Entries are built directly and passed to Add, which sets each one's parentEntry.
			for (int i = 0; i < tEntries.Length; i++)
				Add(new FaxPrinterEntry(m_FaxServerConfigEnum, tEntries[i]));
		}

        protected virtual long ProxyNumber
        {
            get
            {
                if (m_FaxServerConfigEnum == null)
                    return 0;
                return m_FaxServerConfigEnum.ProxyNumber;
            }
        }

        /// <summary>
        /// Accessor for entry to the collection.
        /// This is the primary method of FaxPrinterEntryCollection to get access to its elements.
        /// </summary>
        public virtual FaxPrinterEntry this[int Index]
        {
            get
            {
                object mutex = MonitorEnter("this[int Index],Get");
                try
                {
                    return ((FaxPrinterEntry)getItem(Index));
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
                    // This assigns the parent after setItem has stored the new entry.
                    setItem(Index, value);
                    ((FaxPrinterEntry)this.List[Index]).parentEntry = this.parentEntry;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
		}

		/// <summary>
		/// Create a TFaxPrinterEnum object, that can be sent to webservice.
		/// </summary>
		/// <returns>Transport object</returns>
		internal virtual TFaxPrinterEnum asTEntryEnum()
		{
			TFaxPrinterEnum tResult = new TFaxPrinterEnum();
			//fill the TEntry-values
			tResult.FaxPrintersEntries = new TFaxPrinterEnum.TFaxPrinterEntry[this.Count];
            // The sizes are fixed before the loops. Changing the collection while this method runs
            // would leave the arrays out of step with the loops.
            tResult.FaxPrintersDeletedEntries = new TFaxPrinterEnum.TFaxPrinterEntry[RemovedObjects.Count];
			for (int i = 0; i < Count; i++)
			{
				// The live transport objects are placed in the array, so the ServerID written
				// below also changes the entries themselves.
				tResult.FaxPrintersEntries[i] = (this[i].TFaxPrintersEntry);
                // The parent's ServerID always wins over any value set on the entry. parentEntry
                // must not be null here.
                tResult.FaxPrintersEntries[i].m_ServerID = parentEntry.ServerID;
                tResult.FaxPrintersEntries[i].m_ServerID_Is_Null = false;
                // The entry is checked after it has been stored in the array, so a failure throws
                // and leaves earlier entries already changed.
                this[i].ValidateNotNullMembers();
			}
            // Removed entries are also sent, so the service can delete them. They are not checked
            // for missing values.
            for (int i = 0; i < RemovedObjects.Count; i++)
            {
                tResult.FaxPrintersDeletedEntries[i] = ((FaxPrinterEntry)RemovedObjects[i]).TFaxPrintersEntry;
                tResult.FaxPrintersDeletedEntries[i].m_ServerID = parentEntry.ServerID;
                tResult.FaxPrintersDeletedEntries[i].m_ServerID_Is_Null = false;
            }
			return tResult;
		}

		/// <summary>
		/// Removes item by value.
        /// This is the primary method of FaxPrinterEntryCollection to remove its elements.
		/// </summary>
		/// <param name="entry">item that will be removed.</param>
		public virtual void Remove(FaxPrinterEntry entry)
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
        /// Adds an element to the collection.
        /// This is the primary method of FaxPrinterEntryCollection to add elements.
		/// </summary>
		/// <param name="entry">FaxPrinterEntry to add.</param>
		public virtual void Add(FaxPrinterEntry entry)
		{
			object mutex = MonitorEnter("Add");
			try
			{
                // A collection without a parent accepts only entries that did not come from a data
                // row.
                if (parentEntry == null)
                    if (entry.m_TFaxPrinterEntry.m_DataRowId != Guid.Empty)  //Dont add entries from DB to memory only Collections.
                        throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				//set parent pointer
				entry.parentEntry = parentEntry;
				base.Add(entry);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Copy all entries from one FaxPrinterEntryCollection to another FaxPrinterEntryCollection.
		/// </summary>
		/// <param name="sourceCol">Source correction to copy values from.</param>
		public virtual void CopyFrom(FaxPrinterEntryCollection sourceCol)
		{
			object mutex = MonitorEnter("CopyFrom");
			try
			{
				FaxPrinterEntryCollection tEntryCollection = new FaxPrinterEntryCollection();
                // Each source entry is cloned, so the new entries have no enum and no data row id
                // and pass the check in Add.
                for (int i = 0; i < sourceCol.Count; i++)
					this.Add(((FaxPrinterEntry)sourceCol[i]).Clone());
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Returns an entry with given primary key from the collection.
		/// </summary>
		/// <param name="PrinterID">PrinterID</param>
		/// <returns>found element or null</returns>
		public virtual FaxPrinterEntry GetObjectByPrimaryKey(int PrinterID)
		{
			object mutex = MonitorEnter("GetObjectByPrimaryKey");
			try
			{
				// This builds the same string as FaxPrinterEntry.ToString. For example, 42 gives
				// "42".
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				sb.Append("");
				sb.Append(PrinterID);
				return ((FaxPrinterEntry)GetObjectByKey(sb.ToString()));
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

        /// <summary>
        /// Returns whether any entry with given primary key exists in the collection.
        /// </summary>
        /// <param name="PrinterID">PrinterID</param>
        /// <returns>True if found.</returns>
        public virtual bool ContainsObjectByPrimaryKey(int PrinterID)
        {
            object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append("");
                sb.Append(PrinterID);

                return ContainsObjectByKey(sb.ToString());
            }
            finally
            {
                MonitorExit(mutex);
            }
        }


		/// <summary>
		/// Create a SortableFilterCollection from this information
		/// </summary>
		/// <returns>the new filter collection</returns>
		public virtual FaxPrinterEntrySortableCollection CreateSortableFilterCollection()
		{
			object mutex = MonitorEnter("CreateSortableFilterCollection");
			try
			{
				return new FaxPrinterEntrySortableCollection(this);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

        /// <summary>
        /// No extra key dictionaries exist. Key lookup relies on ToString.
        /// </summary>
        internal override void AddToKeyDictionaries(Object entry)
        {
            FaxPrinterEntry tEntry = ((FaxPrinterEntry)entry);
    
        }
        internal override void RemoveFromKeyDictionaries(Object entry)
        {
			FaxPrinterEntry tEntry = ((FaxPrinterEntry)entry);
    
        }
        internal override void ClearKeyDictionaries()
        {
        }

        /// <summary>
        /// Permits to release ressources corectly
        /// </summary>
        public virtual void Dispose()
        {
            object mutex = this.MonitorEnter("Dispose");
            try
            {
                // Clear runs first, while the lock is still reachable through
                // m_FaxServerConfigEnum.
                Clear();
                parentEntry = null;
                m_FaxServerConfigEnum = null;
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }


        /// <summary>
        /// Enter to Mutex.
        /// </summary>
        /// <param name="methodName">for watchdog</param>
        /// <returns>Mutex object</returns>
        internal override object MonitorEnter(String methodName)
        {
            // With no enum, collection calls run without a lock. Unlike the entry version, this
            // never throws.
            object mutex = m_FaxServerConfigEnum;
            if (mutex == null)
                return null; //still nothing to do
            System.Threading.Monitor.Enter(mutex);
            return mutex;
        }

        /// <summary>
        /// Exit from Mutex
        /// </summary>
        /// <param name="mutex">mutex from MonitorEnter</param>
        internal override void MonitorExit(object mutex)
        {
            if (mutex == null)
                return;
            System.Threading.Monitor.Exit(mutex);
        }

		/// <summary>
		/// Used for trace messages
		/// </summary>
		/// 
		protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.LanreBexProxyLib, typeof(FaxPrinterEntryCollection));
	}
}
