using TorveRia.WSPortBundle;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using System;

namespace TorveRia.Proxies.PortBundle
{
    /// <summary>
    /// Application object description can be set with #localise.description
    /// </summary>
    public partial class PortBundleParameterEntryCollection : SArrayList
    {
        #region Getter/Setter
        /// <summary>
        /// Parent variable to the underlying DataProvider object
        /// </summary>
        private PortBundleEntry parentEntry;
        /// <summary>
        /// Gets or sets a value to data portal proxy object.
        /// 
        /// </summary>
        internal PortBundleEnum m_PortBundleEnum;
        #endregion Getter/Setter

        #region Constructors
        public PortBundleParameterEntryCollection()
        {
        }
        /// <summary>
        /// Constructor for internal enum usage.
        /// </summary>
        /// <param name="parentEntry"></param>
        internal PortBundleParameterEntryCollection(PortBundleEntry parentEntry, PortBundleEnum m_PortBundleEnum, TPortBundleParameterEnum.TPortBundleParameterEntry[] tEntries)
        {
            this.parentEntry = parentEntry;
            this.m_PortBundleEnum = m_PortBundleEnum;

            // Each transport object is wrapped by reference and goes through Add, so parentEntry
            // is set on every item.
            for (int i = 0; i < tEntries.Length; i++) { this.Add(new PortBundleParameterEntry(m_PortBundleEnum, tEntries[i])); }
        }
        #endregion Constructors

        #region Property Methods
        /// <summary>
        /// Gets the value of the proxy number object
        /// </summary>
        /// 
        protected virtual Int64 ProxyNumber { get { if (m_PortBundleEnum == null) { return 0; } return m_PortBundleEnum.ProxyNumber; } }

        /// <summary>
        /// Method to get a single Entry object from this collection.
        /// </summary>
        public new virtual PortBundleParameterEntry this[int Index]
        {
            get
            {
                object mutex = MonitorEnter("this[int Index],Get");
                try
                {
                    // The cast fails with InvalidCastException if the underlying list holds an
                    // item of another type.
                    return (PortBundleParameterEntry)this.getItem(Index);
                }
                finally { MonitorExit(mutex); }
            }
            set
            {
                object mutex = MonitorEnter("this[int Index],Set");
                try
                {
                    // The replacement entry is attached to this collection's parent after it is
                    // stored.
                    this.setItem(Index, value);
                    ((PortBundleParameterEntry)this.List[Index]).parentEntry = parentEntry;
                }
                finally { MonitorExit(mutex); }
            }
        }

        
        #endregion Property Methods

        #region Methods

        /// <summary>
        /// This method creates and returns an object instance of the TEntryEnum Transport object.
        /// </summary>
        internal virtual TorveRia.WSPortBundle.TPortBundleParameterEnum asTEntryEnum()
        {
            TorveRia.WSPortBundle.TPortBundleParameterEnum returnEnum = new TorveRia.WSPortBundle.TPortBundleParameterEnum();
            // Arrays are sized from Count and RemovedObjects.Count before the loops run, so the
            // lists must not change during the call; it takes no lock.
            returnEnum.PortBundleParametersEntries = new TorveRia.WSPortBundle.TPortBundleParameterEnum.TPortBundleParameterEntry[Count];
            returnEnum.PortBundleParametersDeletedEntries = new TorveRia.WSPortBundle.TPortBundleParameterEnum.TPortBundleParameterEntry[RemovedObjects.Count];

            for (int i = 0; i < Count; i++) 
            {
                // The live transport objects go into the result, so the PortBundleID writes below
                // also change the entries held in the collection.
                returnEnum.PortBundleParametersEntries[i] = this[i].TPortBundleParametersEntry;
                // Every entry is stamped with the parent's PortBundleID, overriding its own;
                // parentEntry must not be null here.
                returnEnum.PortBundleParametersEntries[i].m_PortBundleID = this.parentEntry.PortBundleID;
                returnEnum.PortBundleParametersEntries[i].m_PortBundleID_Is_Null = false;
                // Validation runs after the item is already placed in the array, so a failure
                // throws partway through and leaves earlier items already stamped.
                this[i].ValidateNotNullMembers();
            }
            for (int i = 0; i < RemovedObjects.Count; i++) 
            {
                // Removed entries are stamped with the parent id as well, but they are not
                // validated.
                returnEnum.PortBundleParametersDeletedEntries[i] = ((PortBundleParameterEntry)RemovedObjects[i]).TPortBundleParametersEntry;
                returnEnum.PortBundleParametersDeletedEntries[i].m_PortBundleID = this.parentEntry.PortBundleID;
                returnEnum.PortBundleParametersDeletedEntries[i].m_PortBundleID_Is_Null = false;
            }
            return returnEnum;
        }

        

        /// <summary>
        /// Method to remove 
        /// </summary>
        /// <param name="entry"></param>
        public new virtual void Remove(PortBundleParameterEntry entry)
        {
            object mutex = MonitorEnter("Remove");
            try
            {
                // The base class's removal logic decides whether the entry goes into
                // RemovedObjects, which asTEntryEnum reports as deleted.
                base.Remove(entry);
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Method to add an object.
        /// </summary>
        /// <param name="entry">
        /// The description about the feature is automaticall added With "#localise.description".
        /// </param>
        public new virtual void Add(PortBundleParameterEntry entry)
        {
            object mutex = MonitorEnter("Add");
            try
            {
                // A data-bound entry can only join a collection that has a parent; detached
                // entries such as clones may be added anywhere.
                if (parentEntry == null && entry.m_TPortBundleParameterEntry.m_DataRowId != System.Guid.Empty)
                {
                    throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
                }
                // The entry is attached to this collection's parent before it is stored, even if
                // that parent is null.
                entry.parentEntry = parentEntry;
                base.Add(entry);
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Method to clone a collection
        /// </summary>
        /// <param name="sourceCol">
        /// The description about the feature is automaticall added With "#localise.description".
        /// </param>
        public virtual void CopyFrom(PortBundleParameterEntryCollection sourceCol)
        {
            object mutex = MonitorEnter("CopyFrom");
            try
            {
                for (int i = 0; i < sourceCol.Count; i++)
                {
                    // Clones have an empty row id, so Add accepts them even when this collection
                    // has no parent; the source is read through its own locking indexer.
                    this.Add(sourceCol[i].Clone());
                }
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Method to get an Object from the collection by a specified primary key.
        /// </summary>
        /// <param name="EntryID">
        /// The description about the feature is automaticall added With "#localise.description".
        /// </param>
        public virtual PortBundleParameterEntry GetObjectByPrimaryKey(Int32 EntryID)
        {
            object mutex = MonitorEnter("GetObjectByPrimaryKey");
            try
            {
                string internKey = "";
                // The key is the decimal string of EntryID, for example 42 gives "42";
                // GetObjectByKey is expected to use the same form.
                internKey += EntryID.ToString();
                return (PortBundleParameterEntry)GetObjectByKey(internKey);
            }
            finally { MonitorExit(mutex); }

        }

        /// <summary>
        /// Method to check if an Object exists in the collection by a specified primary key.
        /// </summary>
        /// <param name="EntryID">
        /// The description about the feature is automaticall added With "#localise.description".
        /// </param>
        public virtual bool ContainsObjectByPrimaryKey(Int32 EntryID)
        {
            object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
            try
            {
                string internKey = "";
                internKey += EntryID.ToString();
                return ContainsObjectByKey(internKey);
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Method to create a sortable view collection from this collection with the possibility of FindObject() queries
        /// </summary>
        public virtual PortBundleParameterEntrySortableCollection CreateSortableFilterCollection()
        {
            object mutex = MonitorEnter("CreateSortableFilterCollection");
            try
            {
                // Built while the lock is held, so the view starts from a consistent snapshot of
                // the collection.
                return new PortBundleParameterEntrySortableCollection(this);
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Adds a new Entry to the internal Key-Dictionaries
        /// </summary>
        internal override void AddToKeyDictionaries(object entry)
        {
            // No key dictionaries are kept for this type; only the cast runs, and it throws if the
            // item is of another type.
            PortBundleParameterEntry casted = (PortBundleParameterEntry)entry;
        }

        /// <summary>
        /// Removes a Entry from the internal Key-Dictionaries
        /// </summary>
        internal override void RemoveFromKeyDictionaries(object entry)
        {
            PortBundleParameterEntry casted = (PortBundleParameterEntry)entry;
        }


        /// <summary>
        /// Removes all Key-Dictionaries
        /// </summary>
        internal override void ClearKeyDictionaries()
        {
        }

        #endregion Methods

        #region IDisposable Implementation
        public virtual void Dispose()
        {
            object mutex = MonitorEnter("Dispose");
            try
            {
                // The items are cleared before the references are dropped, while the enum's lock
                // is still held.
                Clear();
                this.parentEntry = null;
                this.m_PortBundleEnum = null;
            }
            finally { MonitorExit(mutex); }
        }
        #endregion IDisposable Implementation

        #region MonitorEnter/Exit
        /// <summary>
        /// If the DataProvider is Null, entree in monitor is not needed.
        /// Because that means that the context is "Unlocked" anyway.
        /// </summary>
        internal override object MonitorEnter(string methodName)
        {
            // Unlike the entry version, this never throws; a collection with no enum always runs
            // without a lock.
            object mutex = m_PortBundleEnum;
            if (mutex == null)
            {
                return null;
            }

            // It is the same enum object the entries lock on, so the collection and its entries
            // share one lock.
            System.Threading.Monitor.Enter(mutex);
            return mutex;
        }

        internal override void MonitorExit(object mutex)
        {
            if (mutex == null)
            {
                return;
            }
            System.Threading.Monitor.Exit(mutex);
        }

        #endregion MonitorEnter/Exit

        #region Trace
        #pragma warning disable CA2211
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CONFIGDATA, typeof(PortBundleParameterEntryCollection));
        #pragma warning restore CA2211
        #endregion Trace
    }
}
