/*
 * Holds InternalNumberEntry objects for one parent UserEntry on top of SArrayList, links each
 * added entry to that parent, and locks on the owning UserEnum when one is set. The internal
 * constructor wraps transport records, and asTEntryEnum turns live and removed entries back into a
 * transport enumeration stamped with the parent's UserID. CreateSortableFilterCollection hands a
 * snapshot to the binding-list class. Primary-key lookups build the decimal string of an
 * InternalNumberID and pass it to the base key search.
 */
namespace TorveRia.Proxies.Users
{
    using TorroTia.Exceptions;
    using TorroTia.Tracing;
    using System;

    /////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// This class represents an Enumeration/Collection of InternalNumberEntry Classes.
    /// Allows defining and typed Collection for local processing.
    /// </summary>
    ///
    public class InternalNumberEntryCollection : SArrayList
    {
        protected static STraceInfo ClassTrace = new STraceInfo(
                            TraceModules.LanreBex, typeof(InternalNumberEntryCollection));

        /// <summary>
        /// Reference to the Parent CRecord Class.
        /// </summary>
        private UserEntry parentEntry;

        /// <summary>
        /// Reference to the Parent CEnum Class.
        /// </summary>
        internal UserEnum m_UserEnum;

        /// <summary>
        /// Constructor for InternalNumberEntryCollection
        /// </summary>
        public InternalNumberEntryCollection ()
        {
        }

        /// <summary>
        /// Constructor for InternalNumberEntryCollectionMethod
        /// Builds a new collection from the given Transport-Objects.
        /// </summary>
        /// <param name="tEntries">Transport Object Reference</param>
        internal InternalNumberEntryCollection (UserEntry parentEntry, UserEnum m_UserEnum, TorveRia.WSUser.TInternalNumberEnum.TInternalNumberEntry[] tEntries)
        {
            this.parentEntry = parentEntry;
            this.m_UserEnum = m_UserEnum;

            // tEntries must not be null, since its Length is read; each record becomes an entry
            // sharing m_UserEnum, and Add then links it to parentEntry.
            for (int Index = 0; Index < tEntries.Length; Index++)
            {
                this.Add(new InternalNumberEntry(this.m_UserEnum, tEntries[Index]) );
            }
        }
        /// <summary>
        /// This PROPERTY gets the ProxyNumber of the DataTable.
        /// </summary>
        protected virtual long ProxyNumber
        {
            get
            {
                // A collection without an enum reports ProxyNumber 0.
                if (m_UserEnum == null)
                {
                    return 0;
                }
                return m_UserEnum.ProxyNumber;
            }
        }
        /// <summary>
        /// Returns an element by zero based index.
        /// </summary>
        public virtual InternalNumberEntry this[int Index]
        {
            get
            {
                object mutex = this.MonitorEnter("this[int Index],Get");
                try
                {
                    return (InternalNumberEntry)getItem (Index);
                }
                finally
                {
                    this.MonitorExit (mutex);
                }
            }
            set
            {
                object mutex = this.MonitorEnter("this[int Index],Set");
                try
                {
                    // After the base stores the value, the element now at Index is linked to this
                    // collection's parent, as Add does for appended entries.
                    setItem (Index, value);
                    ((InternalNumberEntry) this.List[Index]).parentEntry = parentEntry;
                }
                finally
                {
                    this.MonitorExit (mutex);
                }
            }
        }

        /// <summary>
        /// Returns a Transport-Object depending on this Enum.
        /// This is only used internally.
        /// </summary>
        internal virtual TorveRia.WSUser.TInternalNumberEnum asTEntryEnum ()
        {
            // Runs without taking the lock; for example, with 3 live entries and 1 in
            // RemovedObjects, the two arrays get lengths 3 and 1.
            TorveRia.WSUser.TInternalNumberEnum TEnum = new TorveRia.WSUser.TInternalNumberEnum();
            TEnum.InternalNumbersEntries = new TorveRia.WSUser.TInternalNumberEnum.TInternalNumberEntry [Count];
            TEnum.InternalNumbersDeletedEntries = new TorveRia.WSUser.TInternalNumberEnum.TInternalNumberEntry [RemovedObjects.Count];

            for (int i = 0; i < Count; i++)
            {
                // The entry's own transport object is placed in the array, so the UserID stamp
                // below also changes the entry itself; parentEntry must be set, or reading its
                // UserID throws NullReferenceException.
                TEnum.InternalNumbersEntries[i] = this[i].TInternalNumbersEntry;
                TEnum.InternalNumbersEntries[i].m_UserID = parentEntry.UserID;
                TEnum.InternalNumbersEntries[i].m_UserID_Is_Null = false;
                // Validation comes after the stamp; an entry missing Number, Hide or IsFaxNumber
                // throws SConfigDataException and stops the build, leaving earlier entries already
                // stamped.
                this[i].ValidateNotNullMembers();
            }
            for (int i = 0; i < RemovedObjects.Count; i++)
            {
                // Removed entries are stamped with the parent's UserID as well, but they are not
                // validated.
                TEnum.InternalNumbersDeletedEntries[i] = ((InternalNumberEntry)RemovedObjects[i]).TInternalNumbersEntry;
                TEnum.InternalNumbersDeletedEntries[i].m_UserID = parentEntry.UserID;
                TEnum.InternalNumbersDeletedEntries[i].m_UserID_Is_Null = false;
            }
            return TEnum;
        }
        /// <summary>
        /// Removes an object from the list.
        /// </summary>
        public virtual void Remove (InternalNumberEntry entry)
        {
            object mutex = this.MonitorEnter ("Remove");
            try
            {
                base.Remove (entry);
            }
            finally
            {
                this.MonitorExit (mutex);
            }
        }
        /// <summary>
        /// Adds an object to the list and sets its parent entry.
        /// </summary>
        public virtual void Add (InternalNumberEntry entry)
        {
            object mutex = this.MonitorEnter ("Add");
            try
            {
                // An entry carrying a row id may only join a collection that has a parent;
                // detached entries, such as those from the public constructor or Clone, are
                // accepted and get a null parent here.
                if (parentEntry == null && entry.m_TInternalNumberEntry.m_DataRowId != System.Guid.Empty)
                {
                    throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
                }
                else
                {
                    // Overwrites any parent the entry had, so an entry added to several
                    // collections ends up pointing at the parent of the last one.
                    entry.parentEntry = parentEntry;
                    base.Add (entry);
                }
            }
            finally
            {
                this.MonitorExit (mutex);
            }
        }
        /// <summary>
        /// Copies all elements of a list into this list.
        /// </summary>
        public virtual void CopyFrom (InternalNumberEntryCollection sourceCol)
        {
            object mutex = this.MonitorEnter ("CopyFrom");
            try
            {
                for (int i = 0; i < sourceCol.Count; i++)
                {
                    // Clones are detached, so Add accepts them even when this collection has no
                    // parent; the source entries themselves are not added.
                    this.Add(sourceCol[i].Clone());
                }
            }
            finally
            {
                this.MonitorExit (mutex);
            }
        }

        /// <summary>
        /// Returns an InternalNumberEntry out of the list by it's primary key(s).
        /// </summary>
        public virtual InternalNumberEntry GetObjectByPrimaryKey(System.Int32 InternalNumberID)
        {
            object mutex = this.MonitorEnter ("GetObjectByPrimaryKey");
            try
            {
                string searchkey = "";
                // The key is the decimal ID, for example 42 becomes "42", matching what an entry's
                // ToString returns once its ID is set.
                searchkey += InternalNumberID.ToString();
                return (InternalNumberEntry)GetObjectByKey(searchkey);
            }
            finally
            {
                this.MonitorExit (mutex);
            }
        }

        /// <summary>
        /// Checks if the list contains a member by it's primary key(s).
        /// </summary>
        public virtual bool ContainsObjectByPrimaryKey (System.Int32 InternalNumberID)
        {
            object mutex = this.MonitorEnter ("ContainsObjectByPrimaryKey");
            try
            {
                string searchkey = "";
                searchkey += InternalNumberID.ToString();

                return ContainsObjectByKey (searchkey);
            }
            finally
            {
                this.MonitorExit (mutex);
            }
        }

        /// <summary>
        /// Creates a copy of the collection of type InternalNumberEntrySortableCollection.
        /// </summary>
        public virtual InternalNumberEntrySortableCollection CreateSortableFilterCollection()
        {
            object mutex = this.MonitorEnter("CreateSortableFilterCollection");
            try
            {
                // The sortable list shares the entry objects with this collection but keeps its
                // own list of them.
                return new InternalNumberEntrySortableCollection(this);
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }
        internal override void AddToKeyDictionaries (object entry)
        {
            InternalNumberEntry entryPtr = (InternalNumberEntry) entry;
        }
        internal override void RemoveFromKeyDictionaries (object entry)
        {
            InternalNumberEntry entryPtr = (InternalNumberEntry) entry;
        }
        internal override void ClearKeyDictionaries ()
        {
        }
        public virtual void Dispose ()
        {
            object mutex = this.MonitorEnter ("Dispose");
            try
            {
                // Clearing runs under the lock while the enum reference is still set; the
                // references are dropped afterwards.
                this.Clear ();
                parentEntry = null;
                m_UserEnum = null;
            }
            finally
            {
                this.MonitorExit (mutex);
            }
        }
        internal override object MonitorEnter(string methodName)
        {
            // Unlike the entry's MonitorEnter, a missing enum never throws here; the collection
            // simply runs unlocked.
            object mutextVariable = m_UserEnum;
            if (mutextVariable != null)
            {
                System.Threading.Monitor.Enter(mutextVariable);
            }
            else
            {
                return null;
            }
            return mutextVariable;
        }

        internal override void MonitorExit(object mutex)
        {
            if (mutex != null)
            {
                System.Threading.Monitor.Exit(mutex);
            }
        }

    }
}
