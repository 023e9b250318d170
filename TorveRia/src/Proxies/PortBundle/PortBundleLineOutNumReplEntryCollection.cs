namespace TorveRia.Proxies.PortBundle {
    
    
    /// <summary>
    /// Represents a collection of PortBundleLineOutNumRepl Items
    /// </summary>
    public class PortBundleLineOutNumReplEntryCollection : SArrayList {
        
        // IMPLEMENTATION NOTE: The parentEntry is used to access the enumeration into which this
        // collection belongs. If this collection is used for the process totally without an enumeration
        // there is no parent
        private PortBundleEntry parentEntry;
        
        protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.PROXIES_TRACE, typeof(PortBundleLineOutNumReplEntryCollection));
        
        /// <summary>
        ///         This member stores a reference to the owning enumeration.
        ///         If this collection is contained within an enumeration object
        ///         the member is set to the address of the enumeration object
        ///     </summary>
        internal PortBundleEnum m_PortBundleEnum;
        
        /// <summary>
        /// Standardconstructor
        /// </summary>
        public PortBundleLineOutNumReplEntryCollection() {
        }
        
        /// <summary>
        /// Constructor to create Collection from Array
        /// </summary>
        internal PortBundleLineOutNumReplEntryCollection(PortBundleEntry parentEntry, PortBundleEnum m_PortBundleEnum, TorveRia.WSPortBundle.TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry[] tEntries) {
            // The parent is stored before any entry is added, because Add sets each entry's
            // parentEntry from it and throws when it is null for an entry whose row id is not
            // empty.
            this.parentEntry = parentEntry;
            this.m_PortBundleEnum = m_PortBundleEnum;
            // tEntries must not be null; an empty array gives an empty collection that still knows
            // its parent and enumeration.
            for (int i = 0; (i < tEntries.Length); i = (i + 1)) {
                this.Add(new PortBundleLineOutNumReplEntry(m_PortBundleEnum, tEntries[i]));
            }
        }
        
        /// <summary>
        /// Returns the proxy number of the owning proxy, if any exist.
        /// This is only a helper for the IpPbxProxyManager because it needs a unique object id
        /// to build a datarow filter string
        /// </summary>
        protected virtual long ProxyNumber {
            get {
                // A collection made with the default constructor has no enumeration, so 0 stands
                // in as the proxy number and no lock is involved.
                if ((this.m_PortBundleEnum == null)) {
                    return 0;
                }
                else {
                    return this.m_PortBundleEnum.ProxyNumber;
                }
            }
        }
        
        /// <summary>
        /// Item access member
        /// </summary>
        public virtual PortBundleLineOutNumReplEntry this[int Index] {
            get {
                // All access locks on the owning enumeration, so this collection and its siblings
                // share one lock; without an enumeration MonitorEnter returns null and nothing is
                // locked.
                object mutex = this.MonitorEnter("this[int Index],Get");;
                try {
                    return ((PortBundleLineOutNumReplEntry)(this.getItem(Index)));;
                }
                finally {
                    this.MonitorExit(mutex);;
                }
                ;
            }
            set {
                object mutex = this.MonitorEnter("this[int Index],Set");;
                try {
                    // After replacing the item, the new entry is pointed at this collection's
                    // parent so asTEntryEnum and later saves see the right line group.
                    this.setItem(Index, value);
                    // Retrieve the entry
                    ((PortBundleLineOutNumReplEntry)(this.List[Index])).parentEntry = this.parentEntry;
                }
                finally {
                    this.MonitorExit(mutex);;
                }
                ;
            }
        }
        
        /// <summary>
        /// Converts this collection to a transportoable array of table entries.
        /// </summary>
        internal virtual TorveRia.WSPortBundle.TPortBundleLineOutNumReplEnum asTEntryEnum() {
            // Both the live and the removed entries are packed, so the configuration service can
            // apply deletions in the same call as updates.
            TorveRia.WSPortBundle.TPortBundleLineOutNumReplEnum retVal = new TorveRia.WSPortBundle.TPortBundleLineOutNumReplEnum();
            // Create new couuntainer-array for transportable entries
            retVal.PortBundleLineOutNumReplsEntries = new TorveRia.WSPortBundle.TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry[this.Count];
            // RemovedObjects keeps entries taken out of the list; its count sizes the deleted
            // array, e.g. 3 live and 1 removed entry give arrays of length 3 and 1.
            retVal.PortBundleLineOutNumReplsDeletedEntries = new TorveRia.WSPortBundle.TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry[this.RemovedObjects.Count];
            // Fill the array with the transportable entries itself
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                // The transport entry is used as it is, so setting the bundle id below also
                // changes the entry held by this[i].
                retVal.PortBundleLineOutNumReplsEntries[i] = this[i].TPortBundleLineOutNumReplsEntry;
                // Fill the PortBundleID from the parent enumeration class into the members set.
                retVal.PortBundleLineOutNumReplsEntries[i].m_PortBundleID = this.parentEntry.PortBundleID;
                // The null flag is cleared together with the id, otherwise the receiver would
                // treat the id just set as empty.
                retVal.PortBundleLineOutNumReplsEntries[i].m_PortBundleID_Is_Null = false;
                // Required members are checked per live entry; removed entries are not checked
                // because they are only sent for deletion.
                this[i].ValidateNotNullMembers();
            }
            // Fill the array with the transportable removed entries
            for (int i = 0; (i < this.RemovedObjects.Count); i = (i + 1)) {
                retVal.PortBundleLineOutNumReplsDeletedEntries[i] = ((PortBundleLineOutNumReplEntry)(this.RemovedObjects[i])).TPortBundleLineOutNumReplsEntry;
                // Fill the PortBundleID from the parent enumeration class into the members set.
                retVal.PortBundleLineOutNumReplsDeletedEntries[i].m_PortBundleID = this.parentEntry.PortBundleID;
                retVal.PortBundleLineOutNumReplsDeletedEntries[i].m_PortBundleID_Is_Null = false;
            }
            return retVal;
        }
        
        /// <summary>
        /// Removes the passed entry from the list
        /// </summary>
        public virtual void Remove(PortBundleLineOutNumReplEntry entry) {
            object mutex = this.MonitorEnter("Remove");;
            try {
                base.Remove(entry);;
            }
            finally {
                this.MonitorExit(mutex);;
            }
            ;
        }
        
        /// <summary>
        /// Add an entry to the collection
        /// </summary>
        public virtual void Add(PortBundleLineOutNumReplEntry entry) {
            object mutex = this.MonitorEnter("Add");;
            try {
                // If adding regular entry -> check if parent exists
                if (((this.parentEntry == null) 
                            && (entry.m_TPortBundleLineOutNumReplEntry.m_DataRowId != System.Guid.Empty))) {
                    throw new TorroTia.Exceptions.SSystemCodeException("Adding entry to collection without enum reference is no allowed");
                }
                // Update the new added parentEntry
                entry.parentEntry = this.parentEntry;
                base.Add(entry);;
            }
            finally {
                this.MonitorExit(mutex);;
            }
            ;
        }
        
        /// <summary>
        /// Adds a clone of each entry of the source collection to this one.
        /// </summary>
        public virtual void CopyFrom(PortBundleLineOutNumReplEntryCollection sourceCol) {
            object mutex = this.MonitorEnter("CopyFrom");;
            try {
                for (int i = 0; (i < sourceCol.Count); i = (i + 1)) {
                    // Clones are added, not the source entries, so the two collections never share
                    // entry objects; each clone goes through Add and so through the parent check.
                    Add(sourceCol[i].Clone());
                }
            }
            finally {
                this.MonitorExit(mutex);;
            }
            ;
        }
        
        
		/// <summary>
        /// Gets an entry by its primary keys
        /// </summary>
        public virtual PortBundleLineOutNumReplEntry GetObjectByPrimaryKey(int EntryID) {
            object mutex = this.MonitorEnter("GetObjectByPrimaryKey");;
            try {
				// Create key from prarameters
                string arrayKey = "";
                // The lookup key is the entry id as a decimal string, e.g. EntryID 42 gives "42";
                // it must match the key format the base list uses.
                arrayKey += EntryID.ToString();;
                // Finally return the requested object
                return ((PortBundleLineOutNumReplEntry)(this.GetObjectByKey(arrayKey)));
			}
            finally {
                this.MonitorExit(mutex);;
            }
            ;

		}
		    
        /// <summary>
        /// Returns true if an object with the passed primary key values is contained within this collection.
        /// </summary>
        public virtual bool ContainsObjectByPrimaryKey(int EntryID) {
            object mutex = this.MonitorEnter("ContainsObjectByPrimaryKey");;
            try {
				// Create key from prarameters
                string arrayKey = "";
                // Built the same way as in GetObjectByPrimaryKey, so both methods agree on which
                // entry a key means.
                arrayKey += EntryID.ToString();;
                return this.ContainsObjectByKey(arrayKey);
			}
            finally {
                this.MonitorExit(mutex);;
            }
            ;
        }
        
        /// <summary>
        /// Creates a new list for sorting and filtering the items of this collection 
        /// </summary>
        public virtual PortBundleLineOutNumReplEntrySortableCollection CreateSortableFilterCollection() {
            object mutex = this.MonitorEnter("CreateSortableFilterCollection");;
            try {
                // The sortable view is filled from this collection while the lock is held, so it
                // gets a consistent snapshot.
                return new PortBundleLineOutNumReplEntrySortableCollection(this);
            }
            finally {
                this.MonitorExit(mutex);;
            }
            ;
        }
        
        /// <summary>
        /// Adds the item with the passed value to the keyDictionaries
        /// </summary>
        internal override void AddToKeyDictionaries(object entry) {
            // No key dictionaries are kept for this entry type, so there is nothing to add here.
            PortBundleLineOutNumReplEntry localEntry = ((PortBundleLineOutNumReplEntry)(entry));
        }
        
        /// <summary>
        /// Removes the item with the passed Value from the keyDictionaries
        /// </summary>
        internal override void RemoveFromKeyDictionaries(object entry) {
            // No key dictionaries are kept for this entry type, so there is nothing to remove
            // here.
            PortBundleLineOutNumReplEntry localEntry = ((PortBundleLineOutNumReplEntry)(entry));
        }
        
        /// <summary>
        /// Clears all items in the keyDictionaries
        /// </summary>
        internal override void ClearKeyDictionaries() {
        }
        
        
          
        /// <summary>
        /// Disposes all containing elements to make sure all refereces are released.
        /// (This method is usually only be called by his parent enumeration)
        /// </summary>
        public virtual void Dispose() {
            object mutex = this.MonitorEnter("Dispose");;
            try {
                // First clear the collection
                this.Clear();;
                this.parentEntry = null;
                // Remove the PortBundleEnum
                this.m_PortBundleEnum = null;
            }
            finally {
                this.MonitorExit(mutex);;
            }
            ;
        }
        
        /// <summary>
        /// Monitor enter with m_PortBundleEnum as reference
        /// </summary>
        internal override object MonitorEnter(string methodName) {
            // The enumeration object is the lock, so every collection under the same enumeration
            // is serialised against it.
            object mutexObj = this.m_PortBundleEnum;
            // If there is no parent object to synchonize collection object with
            if ((mutexObj == null)) {
                // Don't use mutex
                return null;
            }
            else {
                System.Threading.Monitor.Enter(mutexObj);
            }
            // The returned object is what must be passed to MonitorExit; null means no lock was
            // taken.
            return mutexObj;
        }
        
        /// <summary>
        /// Monitor exit
        /// </summary>
        internal override void MonitorExit(object mutex) {
            // if mutex is not null -> release any previos locks
            if ((mutex != null)) {
                // Only exits when a lock was entered, matching the null returned by MonitorEnter
                // when there is no enumeration.
                System.Threading.Monitor.Exit(mutex);;
            }
        }
    }
}
