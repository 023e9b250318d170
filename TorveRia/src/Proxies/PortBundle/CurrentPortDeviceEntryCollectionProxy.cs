/*
 * Client-side proxy types for the devices currently seen on a port: an entry wraps one transport
 * record, a collection holds entries that belong to a parent port, and a sortable list gives a
 * sorted view of them. Each field of the transport record is paired with a null flag, which the
 * properties read and which each setter clears. Entries and collections that hold a PortBundleEnum
 * use it as a shared monitor, so every property and method of every object tied to one enum takes
 * the same lock. asTEntryEnum is the way back to the transport side: it stamps the parent port's
 * PortID on each live and removed entry, validates the live ones, and packs both into one
 * TCurrentPortDeviceEnum. Objects with no enum skip locking.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using TorveRia.Proxies.ComplexDataTypes;

using System.Runtime.InteropServices;
using TorroTia.Exceptions;
using TorroTia.Tracing;

using TorveRia.WSPortBundle;

namespace TorveRia.Proxies.PortBundle
{
    //- Entry ------------------------------------------------------------------------------
    public class CurrentPortDeviceEntry : SObject, System.IDisposable
    {
        /// <summary>
        /// Static tracers shared by all entries; ClassTraceMT receives the verbose enter and exit
        /// lines written by MonitorEnter and MonitorExit.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CLIENTPROXY, typeof(CurrentPortDeviceEntry));
        protected static STraceInfo ClassTraceMT = new STraceInfo("CurrentPortDeviceEnum_MT", typeof(CurrentPortDeviceEntry));
        /// <summary>
        /// Timer for the outermost locked call on this object; nested calls raise its level instead
        /// of making a new one, and it is dropped once EndTimer reports true.
        /// </summary>
        internal PerfTracer PTrace = null;
        /// <summary>
        /// Transport record holding the field values and their null flags; every property reads or
        /// writes it directly.
        /// </summary>
        internal TCurrentPortDeviceEntry m_TCurrentPortDeviceEntry;
        /// <summary>
        /// Set by CurrentPortDeviceEntryCollection.Add and its indexer; it stays null for an entry
        /// that was never put in such a collection.
        /// </summary>
        internal PortEntry parentEntry;
        /// <summary>
        /// Lock object and source of ProxyNumber; null for entries made by the public constructor
        /// or by Clone.
        /// </summary>
        internal PortBundleEnum m_PortBundleEnum;
        /// <summary>
        /// Makes a detached entry: no enum, every nullable field flagged null, and an empty
        /// DataRowId, so MonitorEnter lets it run without a lock and Add accepts it into any
        /// collection.
        /// </summary>
        public CurrentPortDeviceEntry()
        {
            m_PortBundleEnum = null;
            SetTransportObject(new TCurrentPortDeviceEntry());
            m_TCurrentPortDeviceEntry.m_EntryID_Is_Null = true;

            m_TCurrentPortDeviceEntry.m_PortID_Is_Null = true;

            m_TCurrentPortDeviceEntry.m_Version_Is_Null = true;

            m_TCurrentPortDeviceEntry.m_IPAddress_Is_Null = true;

            m_TCurrentPortDeviceEntry.m_MACAddress_Is_Null = true;

            m_TCurrentPortDeviceEntry.m_LoginTime_Is_Null = true;

            // An empty DataRowId marks the entry as not yet bound to a stored row; MonitorEnter
            // and CurrentPortDeviceEntryCollection.Add both test it.
            m_TCurrentPortDeviceEntry.m_DataRowId = Guid.Empty;
            SetDefaultValues();
        }//public CurrentPortDeviceEntry()

        /// <summary>
        /// Wraps a transport record that came from the enum, so later property calls lock on that
        /// enum.
        /// </summary>
        internal CurrentPortDeviceEntry(PortBundleEnum inPortBundleEnum, TCurrentPortDeviceEntry TEntry)
        {
            m_PortBundleEnum = inPortBundleEnum;
            SetTransportObject(TEntry);
        }//internal CurrentPortDeviceEntry(PortBundleEnum inPortBundleEnum, TCurrentPortDeviceEntry TEntry)

        internal virtual TCurrentPortDeviceEntry TCurrentPortDevicesEntry
        {
            get
            {
                return m_TCurrentPortDeviceEntry;
            }
        }

        /// <summary>
        /// Read-only here; only the collection code in this document assigns parentEntry.
        /// </summary>
        public virtual PortEntry ParentEntry
        {
            get
            {
                object m = MonitorEnter("ParentEntry,Get");
                try
                {
                    return parentEntry;
                }
                finally
                {
                    MonitorExit(m);
                }
            }
        }

        /// <summary>
        /// Tracing id passed to PerfTracer; 0 when the entry has no enum.
        /// </summary>
        protected virtual long ProxyNumber
        {
            get
            {
                if (m_PortBundleEnum == null)
                    return 0;
                else
                    return m_PortBundleEnum.ProxyNumber;
            }
        }

        //----------------------------
        public virtual int EntryID
        {
            get
            {
                object m = MonitorEnter("EntryID,Get");
                try
                {
                    return m_TCurrentPortDeviceEntry.m_EntryID;
                }
                finally
                {

                    MonitorExit(m);
                }
            }
        }

        public virtual bool IsEntryIDNull
        {
            get
            {
                object m = MonitorEnter("IsEntryIDNull,Get");
                try
                {
                    return m_TCurrentPortDeviceEntry.m_EntryID_Is_Null;


                }
                finally
                {

                    MonitorExit(m);
                }
            }
        }


        //----------------------------
        public virtual int PortID
        {
            get
            {
                object m = MonitorEnter("PortID,Get");
                try
                {
                    return m_TCurrentPortDeviceEntry.m_PortID;
                }
                finally
                {

                    MonitorExit(m);
                }
            }
            set
            {
                object m = MonitorEnter("PortID,Set");
                try
                {
                    // int is primitive, so this check is skipped and any int is accepted.
                    if (typeof(int).IsPrimitive == false)
                    {
                        if (value.Equals(null))
                            throw new SBaseException("Use SetNull() Method");
                    }
                    m_TCurrentPortDeviceEntry.m_PortID = value;
                    // Any assignment, including 0, marks the field as present.
                    m_TCurrentPortDeviceEntry.m_PortID_Is_Null = false;
                }
                finally
                {

                    MonitorExit(m);
                }
            }
        }

        public virtual bool IsPortIDNull
        {
            get
            {
                object m = MonitorEnter("IsPortIDNull,Get");
                try
                {
                    return m_TCurrentPortDeviceEntry.m_PortID_Is_Null;


                }
                finally
                {

                    MonitorExit(m);
                }
            }
        }


        //----------------------------
        public virtual string Version
        {
            get
            {
                object m = MonitorEnter("Version,Get");
                try
                {
                    return m_TCurrentPortDeviceEntry.m_Version;
                }
                finally
                {

                    MonitorExit(m);
                }
            }
            set
            {
                object m = MonitorEnter("Version,Set");
                try
                {
                    // string is not primitive, so this guard runs for every assignment.
                    if (typeof(String).IsPrimitive == false)
                    {
                        if (value.Equals(null))
                            throw new SBaseException("Use SetNull() Method");
                    }
                    m_TCurrentPortDeviceEntry.m_Version = value;
                    // Clears the null flag so ValidateNotNullMembers accepts Version.
                    m_TCurrentPortDeviceEntry.m_Version_Is_Null = false;
                }
                finally
                {

                    MonitorExit(m);
                }
            }
        }

        public virtual bool IsVersionNull
        {
            get
            {
                object m = MonitorEnter("IsVersionNull,Get");
                try
                {
                    return m_TCurrentPortDeviceEntry.m_Version_Is_Null;


                }
                finally
                {

                    MonitorExit(m);
                }
            }
        }


        //----------------------------
        public virtual string IPAddress
        {
            get
            {
                object m = MonitorEnter("IPAddress,Get");
                try
                {
                    return m_TCurrentPortDeviceEntry.m_IPAddress;
                }
                finally
                {

                    MonitorExit(m);
                }
            }
            set
            {
                object m = MonitorEnter("IPAddress,Set");
                try
                {
                    if (typeof(String).IsPrimitive == false)
                    {
                        if (value.Equals(null))
                            throw new SBaseException("Use SetNull() Method");
                    }
                    m_TCurrentPortDeviceEntry.m_IPAddress = value;
                    // Clears the null flag so ValidateNotNullMembers accepts IPAddress.
                    m_TCurrentPortDeviceEntry.m_IPAddress_Is_Null = false;
                }
                finally
                {

                    MonitorExit(m);
                }
            }
        }

        public virtual bool IsIPAddressNull
        {
            get
            {
                object m = MonitorEnter("IsIPAddressNull,Get");
                try
                {
                    return m_TCurrentPortDeviceEntry.m_IPAddress_Is_Null;


                }
                finally
                {

                    MonitorExit(m);
                }
            }
        }


        //----------------------------
        public virtual string MACAddress
        {
            get
            {
                object m = MonitorEnter("MACAddress,Get");
                try
                {
                    return m_TCurrentPortDeviceEntry.m_MACAddress;
                }
                finally
                {

                    MonitorExit(m);
                }
            }
            set
            {
                object m = MonitorEnter("MACAddress,Set");
                try
                {
                    if (typeof(String).IsPrimitive == false)
                    {
                        if (value.Equals(null))
                            throw new SBaseException("Use SetNull() Method");
                    }
                    m_TCurrentPortDeviceEntry.m_MACAddress = value;
                    // Clears the null flag so ValidateNotNullMembers accepts MACAddress.
                    m_TCurrentPortDeviceEntry.m_MACAddress_Is_Null = false;
                }
                finally
                {

                    MonitorExit(m);
                }
            }
        }

        public virtual bool IsMACAddressNull
        {
            get
            {
                object m = MonitorEnter("IsMACAddressNull,Get");
                try
                {
                    return m_TCurrentPortDeviceEntry.m_MACAddress_Is_Null;


                }
                finally
                {

                    MonitorExit(m);
                }
            }
        }


        //----------------------------
        public virtual SDateTime LoginTime
        {
            get
            {
                object m = MonitorEnter("LoginTime,Get");
                try
                {
                    // Builds a new SDateTime from the stored DateTime on each read, so changing
                    // the returned object does not change the entry.
                    return new SDateTime(m_TCurrentPortDeviceEntry.m_LoginTime);
                }
                finally
                {

                    MonitorExit(m);
                }
            }
            set
            {
                object m = MonitorEnter("LoginTime,Set");
                try
                {
                    if (typeof(DateTime).IsPrimitive == false)
                    {
                        if (value.Equals(null))
                            throw new SBaseException("Use SetNull() Method");
                    }
                    // Only the DateTime part of the SDateTime is stored.
                    m_TCurrentPortDeviceEntry.m_LoginTime = value.DateTime;
                    m_TCurrentPortDeviceEntry.m_LoginTime_Is_Null = false;
                }
                finally
                {

                    MonitorExit(m);
                }
            }
        }

        public virtual bool IsLoginTimeNull
        {
            get
            {
                object m = MonitorEnter("IsLoginTimeNull,Get");
                try
                {
                    return m_TCurrentPortDeviceEntry.m_LoginTime_Is_Null;


                }
                finally
                {

                    MonitorExit(m);
                }
            }
        }
        //--------------------------------------------------------------------------


        internal virtual void SetTransportObject(TCurrentPortDeviceEntry TEntry)
        {
            m_TCurrentPortDeviceEntry = TEntry;
        }

        /// <summary>
        /// Throws SConfigDataException naming the first missing field, checked in the order
        /// Version, IPAddress, MACAddress, LoginTime. EntryID and PortID are not checked;
        /// asTEntryEnum sets PortID just before it calls this method.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            object m = MonitorEnter("ValidateNotNullMembers");
            try
            {

                if (m_TCurrentPortDeviceEntry.m_Version_Is_Null)
                    throw new SConfigDataException(SMessageResources.ValidationError_IsNull, "Version");


                if (m_TCurrentPortDeviceEntry.m_IPAddress_Is_Null)
                    throw new SConfigDataException(SMessageResources.ValidationError_IsNull, "IPAddress");


                if (m_TCurrentPortDeviceEntry.m_MACAddress_Is_Null)
                    throw new SConfigDataException(SMessageResources.ValidationError_IsNull, "MACAddress");


                if (m_TCurrentPortDeviceEntry.m_LoginTime_Is_Null)
                    throw new SConfigDataException(SMessageResources.ValidationError_IsNull, "LoginTime");
            }
            finally
            {

                MonitorExit(m);
            }
        }

        /// <summary>
        /// Runs last in the public constructor, after every flag has been set to null, so an
        /// override can fill in defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {


        }
        //--------------------------------------------------------------------------

        public override string ToString()
        {
            object m = MonitorEnter("ToString");
            string s, r;
            try
            {

                s = "";
                if (m_TCurrentPortDeviceEntry.m_EntryID_Is_Null)
                {

                    s += SObjectID.ToString();
                }
                else
                {

                    s += Convert.ToString(m_TCurrentPortDeviceEntry.m_EntryID);
                }
                r = s;
            }
            finally
            {

                MonitorExit(m);
            }
            return r;
        }

        //--------------------------------------------------------------------------

        public virtual CurrentPortDeviceEntry Clone()
        {
            object m = MonitorEnter("Clone");
            try
            {

                CurrentPortDeviceEntry entry = new CurrentPortDeviceEntry();
                entry.m_TCurrentPortDeviceEntry.m_EntryID_Is_Null = m_TCurrentPortDeviceEntry.m_EntryID_Is_Null;

                entry.m_TCurrentPortDeviceEntry.m_EntryID = m_TCurrentPortDeviceEntry.m_EntryID;

                entry.m_TCurrentPortDeviceEntry.m_PortID_Is_Null = m_TCurrentPortDeviceEntry.m_PortID_Is_Null;

                entry.m_TCurrentPortDeviceEntry.m_PortID = m_TCurrentPortDeviceEntry.m_PortID;

                //----- normal attribute
                entry.m_TCurrentPortDeviceEntry.m_Version_Is_Null = m_TCurrentPortDeviceEntry.m_Version_Is_Null;

                entry.m_TCurrentPortDeviceEntry.m_Version = m_TCurrentPortDeviceEntry.m_Version;

                //----- normal attribute
                entry.m_TCurrentPortDeviceEntry.m_IPAddress_Is_Null = m_TCurrentPortDeviceEntry.m_IPAddress_Is_Null;

                entry.m_TCurrentPortDeviceEntry.m_IPAddress = m_TCurrentPortDeviceEntry.m_IPAddress;

                //----- normal attribute
                entry.m_TCurrentPortDeviceEntry.m_MACAddress_Is_Null = m_TCurrentPortDeviceEntry.m_MACAddress_Is_Null;

                entry.m_TCurrentPortDeviceEntry.m_MACAddress = m_TCurrentPortDeviceEntry.m_MACAddress;

                //----- normal attribute
                entry.m_TCurrentPortDeviceEntry.m_LoginTime_Is_Null = m_TCurrentPortDeviceEntry.m_LoginTime_Is_Null;

                entry.m_TCurrentPortDeviceEntry.m_LoginTime = m_TCurrentPortDeviceEntry.m_LoginTime;
                return entry;
            }
            finally
            {

                MonitorExit(m);
            }
        }
        //--------------------------------------------------------------------------

        public virtual string Verbose()
        {
            object m = MonitorEnter("Verbose");
            try
            {

                StringBuilder sb = new StringBuilder();




                if (m_TCurrentPortDeviceEntry.m_PortID_Is_Null)
                {

                    sb.AppendLine("PortID: DBNULL");
                }
                else
                {

                    sb.AppendLine("PortID: " + m_TCurrentPortDeviceEntry.m_PortID.ToString());
                }

                if (m_TCurrentPortDeviceEntry.m_Version_Is_Null)
                {

                    sb.AppendLine("Version: DBNULL");
                }
                else
                {

                    sb.AppendLine("Version: " + m_TCurrentPortDeviceEntry.m_Version.ToString());
                }

                if (m_TCurrentPortDeviceEntry.m_IPAddress_Is_Null)
                {

                    sb.AppendLine("IPAddress: DBNULL");
                }
                else
                {

                    sb.AppendLine("IPAddress: " + m_TCurrentPortDeviceEntry.m_IPAddress.ToString());
                }

                if (m_TCurrentPortDeviceEntry.m_MACAddress_Is_Null)
                {

                    sb.AppendLine("MACAddress: DBNULL");
                }
                else
                {

                    sb.AppendLine("MACAddress: " + m_TCurrentPortDeviceEntry.m_MACAddress.ToString());
                }

                if (m_TCurrentPortDeviceEntry.m_LoginTime_Is_Null)
                {

                    sb.AppendLine("LoginTime: DBNULL");
                }
                else
                {

                    sb.AppendLine("LoginTime: " + m_TCurrentPortDeviceEntry.m_LoginTime.ToString());
                }

                return sb.ToString();
            }
            finally
            {

                MonitorExit(m);
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Clears the enum and the DataRowId, after which MonitorEnter returns null without
        /// throwing and later calls run unlocked. The mutex was taken before the field was cleared,
        /// so MonitorExit still releases the right object.
        /// </summary>
        public virtual void Dispose()
        {
            object m = MonitorEnter("Dispose");
            try
            {

                m_PortBundleEnum = null;
                parentEntry = null;
                m_TCurrentPortDeviceEntry.m_DataRowId = Guid.Empty;
                PTrace = null;
            }
            finally
            {

                MonitorExit(m);
            }
        }


        /// <summary>
        /// Returns the object it locked, which the caller must pass to MonitorExit in a finally
        /// block. With no enum it returns null and takes no lock, but it throws if the entry still
        /// has a DataRowId, because a bound entry must not be used without its enum. Monitor is
        /// reentrant, so a locked method can call another property on the same thread.
        /// </summary>
        internal virtual object MonitorEnter(string methodName)
        {
            object mutex = m_PortBundleEnum;
            if (mutex == null)
            {
                if (m_TCurrentPortDeviceEntry.m_DataRowId != Guid.Empty)
                    throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
                return null;
            }
            // The first call creates the method timer and nested calls raise its level, so one
            // PTrace covers the outermost call.
            if (PTrace == null)
            {
                PTrace = new PerfTracer(this.GetType(), methodName, ProxyNumber);
            }
            else
            {
                PTrace.IncreaseLevel();
            }
            // Separate "W_" timer that measures only the wait to acquire the lock; it ends as soon
            // as Monitor.Enter returns.
            PerfTracer MonitorPTrace = new PerfTracer(this.GetType(), "W_" + methodName, ProxyNumber);

            System.Threading.Monitor.Enter(mutex);
            MonitorPTrace.EndTimer();
            ClassTraceMT.TraceVerbose(string.Format("MonitorEnter: M:{0} TH:{1} T:{2} This:{3}", mutex.GetHashCode(), System.Threading.Thread.CurrentThread.ManagedThreadId,
                                                                                                mutex.GetType().Name, this.GetType().Name));
            return mutex;
        }
        /// <summary>
        /// A null mutex means MonitorEnter took no lock, so there is nothing to release. The timer
        /// is cleared only when EndTimer returns true, so the next outermost call creates a new
        /// one.
        /// </summary>
        internal virtual void MonitorExit(object mutex)
        {
            if (mutex == null)
                return;
            if (PTrace != null)
            {
                if (PTrace.EndTimer())
                    PTrace = null;
            }
            System.Threading.Monitor.Exit(mutex);
            ClassTraceMT.TraceVerbose(string.Format("MonitorExit: M:{0} TH:{1} T:{2} This:{3}", mutex.GetHashCode(), System.Threading.Thread.CurrentThread.ManagedThreadId,
                                                                                                mutex.GetType().Name, this.GetType().Name));
        }

        #endregion

    }//public class CurrentPortDeviceEntry

    //- EntryCollection ------------------------------------------------------------------------------
    public class CurrentPortDeviceEntryCollection : SArrayList
    {
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CLIENTPROXY, typeof(CurrentPortDeviceEntryCollection));
        protected static STraceInfo ClassTraceMT = new STraceInfo("CurrentPortDeviceEnum_MT", typeof(CurrentPortDeviceEntry));
        /// <summary>
        /// Port whose PortID asTEntryEnum stamps on every entry; it is null when the public
        /// constructor is used.
        /// </summary>
        private PortEntry parentEntry;
        internal PortBundleEnum m_PortBundleEnum;
        /// <summary>
        /// Same nesting timer scheme as the entry's PTrace, but for calls on the collection.
        /// </summary>
        internal PerfTracer PTrace = null;

        public CurrentPortDeviceEntryCollection() : base() { }

        /// <summary>
        /// Wraps each transport record in an entry that shares the enum. Add, called once per
        /// record, also sets each entry's parent, and it locks on the enum because m_PortBundleEnum
        /// is assigned first. A null tEntries array fails at its Length.
        /// </summary>
        internal CurrentPortDeviceEntryCollection(PortEntry parentEntry, PortBundleEnum m_PortBundleEnum, TCurrentPortDeviceEntry[] tEntries)
        {
            this.parentEntry = parentEntry;
            this.m_PortBundleEnum = m_PortBundleEnum;
            for (int i = 0; i < tEntries.Length; i++)
            {
                this.Add(new CurrentPortDeviceEntry(m_PortBundleEnum, tEntries[i]));
            }
        }
        protected virtual long ProxyNumber
        {
            get
            {
                if (m_PortBundleEnum == null)
                    return 0;
                else
                    return m_PortBundleEnum.ProxyNumber;
            }
        }

        /// <summary>
        /// Reads and writes go through SArrayList's getItem and setItem inside the collection lock.
        /// </summary>
        public virtual CurrentPortDeviceEntry this[int Index]
        {
            get
            {
                object m = MonitorEnter("this[int Index],Get");
                try
                {
                    return (CurrentPortDeviceEntry)(getItem(Index));
                }
                finally
                {

                    MonitorExit(m);
                }
            }
            set
            {
                object m = MonitorEnter("this[int Index],Set");
                try
                {
                    // After the slot is replaced, the new entry takes on this collection's parent,
                    // just as Add does.
                    setItem(Index, value);
                    ((CurrentPortDeviceEntry)List[Index]).parentEntry = parentEntry;
                }
                finally
                {

                    MonitorExit(m);
                }
            }
        }


        //--------------------------------------------------------------------------
        internal virtual TCurrentPortDeviceEnum asTEntryEnum()
        {
            TCurrentPortDeviceEnum entryEnum = new TCurrentPortDeviceEnum();

            // Both arrays are sized from the counts before the loops, so the collection must not
            // change during the call; each this[i] read takes the lock on its own.
            entryEnum.CurrentPortDevicesEntries = new TCurrentPortDeviceEntry[Count];

            entryEnum.CurrentPortDevicesDeletedEntries = new TCurrentPortDeviceEntry[RemovedObjects.Count];

            for (int i = 0; i < Count; i++)
            {

                entryEnum.CurrentPortDevicesEntries[i] = this[i].TCurrentPortDevicesEntry;
                entryEnum.CurrentPortDevicesEntries[i].m_PortID = parentEntry.PortID;
                entryEnum.CurrentPortDevicesEntries[i].m_PortID_Is_Null = false;
                // Runs after PortID is stamped, though PortID is not among the fields it checks.
                this[i].ValidateNotNullMembers();
            }

            for (int i = 0; i < RemovedObjects.Count; i++)
            {

                entryEnum.CurrentPortDevicesDeletedEntries[i] = ((CurrentPortDeviceEntry)RemovedObjects[i]).TCurrentPortDevicesEntry;
                entryEnum.CurrentPortDevicesDeletedEntries[i].m_PortID = parentEntry.PortID;
                entryEnum.CurrentPortDevicesDeletedEntries[i].m_PortID_Is_Null = false;
            }

            return entryEnum;
        }
        //--------------------------------------------------------------------------

        public virtual void Remove(CurrentPortDeviceEntry entry)
        {
            object m = MonitorEnter("Remove");
            try
            {

                base.Remove(entry);
            }
            finally
            {

                MonitorExit(m);
            }
        }

        /// <summary>
        /// Sets the entry's parent to this collection's parent, even when that is null. An entry
        /// that still has a DataRowId is refused when the collection has no parent. A new or cloned
        /// entry always passes, because its DataRowId is empty.
        /// </summary>
        public virtual void Add(CurrentPortDeviceEntry entry)
        {
            object m = MonitorEnter("Add");
            try
            {

                if (parentEntry == null && !(entry.m_TCurrentPortDeviceEntry.m_DataRowId == Guid.Empty))
                    throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
                entry.parentEntry = parentEntry;
                base.Add(entry);
            }
            finally
            {

                MonitorExit(m);
            }
        }

        /// <summary>
        /// Adds a clone of each source entry, so the copies are detached from the source's enum and
        /// DataRowId and take this collection's parent. Each sourceCol[i] read locks on the
        /// source's enum while this collection's lock is held.
        /// </summary>
        public virtual void CopyFrom(CurrentPortDeviceEntryCollection sourceCol)
        {
            object m = MonitorEnter("CopyFrom");
            try
            {

                for (int i = 0; i < sourceCol.Count; i++)
                {

                    Add(sourceCol[i].Clone());
                }
            }
            finally
            {

                MonitorExit(m);
            }
        }

        /// <summary>
        /// The lookup key is EntryID as plain decimal text, for example 42 becomes "42", and it is
        /// passed to the base GetObjectByKey.
        /// </summary>
        public virtual CurrentPortDeviceEntry GetObjectByPrimaryKey(int EntryID)
        {
            object m = MonitorEnter("GetObjectByPrimaryKey");
            try
            {

                string key = "";
                key += Convert.ToString(EntryID);
                return (CurrentPortDeviceEntry)GetObjectByKey(key);
            }
            finally
            {

                MonitorExit(m);
            }
        }

        /// <summary>
        /// Builds the key the same way as GetObjectByPrimaryKey, so both look up the same text.
        /// </summary>
        public virtual bool ContainsObjectByPrimaryKey(int EntryID)
        {
            object m = MonitorEnter("ContainsObjectByPrimaryKey");
            try
            {

                string key = "";
                key += Convert.ToString(EntryID);
                return ContainsObjectByKey(key);
            }
            finally
            {

                MonitorExit(m);
            }
        }

        /// <summary>
        /// The sortable list holds the same entry objects, taken when it is built; later changes to
        /// this collection do not reach it until it is refilled.
        /// </summary>
        public virtual CurrentPortDeviceEntrySortableCollection CreateSortableFilterCollection()
        {
            object m = MonitorEnter("CreateSortableFilterCollection");
            try
            {

                return new CurrentPortDeviceEntrySortableCollection(this);
            }
            finally { MonitorExit(m); }
        }


        //--------------------------------------------------------------------------

        internal override void AddToKeyDictionaries(object entry)
        {
            CurrentPortDeviceEntry entry_casted = (CurrentPortDeviceEntry)entry;
        }

        internal override void RemoveFromKeyDictionaries(object entry)
        {
            CurrentPortDeviceEntry entry_casted = (CurrentPortDeviceEntry)entry;
        }

        internal override void ClearKeyDictionaries()
        {
        }

        #region IDisposable Members

        /// <summary>
        /// Clears the items first, while the enum is still set, then drops the references. The
        /// mutex taken at the start is the one released.
        /// </summary>
        public virtual void Dispose()
        {
            object m = MonitorEnter("Dispose");
            try
            {

                Clear();
                parentEntry = null;
                m_PortBundleEnum = null;
                PTrace = null;
            }
            finally
            {

                MonitorExit(m);
            }
        }


        /// <summary>
        /// Same scheme as CurrentPortDeviceEntry.MonitorEnter, but a collection with no enum always
        /// runs unlocked and never throws.
        /// </summary>
        internal override object MonitorEnter(string methodName)
        {
            object mutex = m_PortBundleEnum;
            if (mutex == null)
                return null;
            if (PTrace == null)
            {
                PTrace = new PerfTracer(this.GetType(), methodName, ProxyNumber);
            }
            else
            {
                PTrace.IncreaseLevel();
            }
            PerfTracer MonitorPTrace = new PerfTracer(this.GetType(), "W_" + methodName, ProxyNumber);

            System.Threading.Monitor.Enter(mutex);
            MonitorPTrace.EndTimer();
            ClassTraceMT.TraceVerbose(string.Format("MonitorEnter: M:{0} TH:{1} T:{2} This:{3}", mutex.GetHashCode(), System.Threading.Thread.CurrentThread.ManagedThreadId,
                                                                                                mutex.GetType().Name, this.GetType().Name));
            return mutex;
        }
        /// <summary>
        /// Null means no lock was taken. Otherwise the timer is closed and the monitor released, as
        /// in CurrentPortDeviceEntry.MonitorExit.
        /// </summary>
        internal override void MonitorExit(object mutex)
        {
            if (mutex == null)
                return;
            if (PTrace != null)
            {
                if (PTrace.EndTimer())
                    PTrace = null;
            }
            System.Threading.Monitor.Exit(mutex);
            ClassTraceMT.TraceVerbose(string.Format("MonitorExit: M:{0} TH:{1} T:{2} This:{3}", mutex.GetHashCode(), System.Threading.Thread.CurrentThread.ManagedThreadId,
                                                                                                mutex.GetType().Name, this.GetType().Name));
        }

        #endregion
    }//public class CurrentPortDeviceEntryCollection : SArrayList

    /// <summary>
    /// List of the same entry objects as the source collection, which can be sorted without
    /// reordering the source.
    /// </summary>
    public class CurrentPortDeviceEntrySortableCollection : System.Collections.Generic.List<CurrentPortDeviceEntry>
    {


        /// <summary>
        /// Fields that Sort can order by; each one maps to a nested comparer below.
        /// </summary>
        public enum SortableAttributes
        {

            EntryID,

            PortID,

            Version,

            IPAddress,

            MACAddress,

            LoginTime
        }
        /// <summary>
        /// Source that FillFromPrimaryCollection copies from; null when the public constructor is
        /// used.
        /// </summary>
        protected CurrentPortDeviceEntryCollection m_OrigCollection;

        public CurrentPortDeviceEntrySortableCollection() : base()
        {
            m_OrigCollection = null;
        }

        internal CurrentPortDeviceEntrySortableCollection(CurrentPortDeviceEntryCollection EntryCollection) : base()
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        /// <summary>
        /// Clears the list and re-adds the source's entries in the source's order, which drops any
        /// earlier sort. With no source the list ends up empty.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            Clear();
            if (m_OrigCollection == null)
                return;
            for (int i = 0; i < m_OrigCollection.Count; i++)
            {
                this.Add(m_OrigCollection[i]);
            }
        }


        /// <summary>
        /// Picks the comparer for the given field and sorts in place. A value outside the six names
        /// leaves comparer null, and List.Sort then falls back to
        /// Comparer&lt;CurrentPortDeviceEntry&gt;.Default.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<CurrentPortDeviceEntry> comparer = null;
            if (sorting == SortableAttributes.EntryID)
            {
                comparer = new EntryIDComparer();
            }
            else if (sorting == SortableAttributes.PortID)
            {
                comparer = new PortIDComparer();
            }
            else if (sorting == SortableAttributes.Version)
            {
                comparer = new VersionComparer();
            }
            else if (sorting == SortableAttributes.IPAddress)
            {
                comparer = new IPAddressComparer();
            }
            else if (sorting == SortableAttributes.MACAddress)
            {
                comparer = new MACAddressComparer();
            }
            else if (sorting == SortableAttributes.LoginTime)
            {
                comparer = new LoginTimeComparer();
            }

            this.Sort(comparer);
        }

        /// <summary>
        /// In every comparer, null values sort first and two nulls count as equal. For EntryIDs
        /// null, 5, 3 the order becomes null, 3, 5. Each property read takes that entry's lock on
        /// its own.
        /// </summary>
        public class EntryIDComparer : Comparer<CurrentPortDeviceEntry>
        {
            public override int Compare(CurrentPortDeviceEntry x, CurrentPortDeviceEntry y)
            {
                if (x.IsEntryIDNull && y.IsEntryIDNull)
                    return 0;
                if (x.IsEntryIDNull == true)
                    return -1;
                if (y.IsEntryIDNull == true)
                    return 1;
                return x.EntryID.CompareTo(y.EntryID);
            }
        }

        public class PortIDComparer : Comparer<CurrentPortDeviceEntry>
        {
            public override int Compare(CurrentPortDeviceEntry x, CurrentPortDeviceEntry y)
            {
                if (x.IsPortIDNull && y.IsPortIDNull)
                    return 0;
                if (x.IsPortIDNull == true)
                    return -1;
                if (y.IsPortIDNull == true)
                    return 1;
                return x.PortID.CompareTo(y.PortID);
            }
        }

        public class VersionComparer : Comparer<CurrentPortDeviceEntry>
        {
            public override int Compare(CurrentPortDeviceEntry x, CurrentPortDeviceEntry y)
            {
                if (x.IsVersionNull && y.IsVersionNull)
                    return 0;
                if (x.IsVersionNull == true)
                    return -1;
                if (y.IsVersionNull == true)
                    return 1;
                // string.CompareTo uses the current culture, so the order of Version values can
                // differ between machines.
                return x.Version.CompareTo(y.Version);
            }
        }

        public class IPAddressComparer : Comparer<CurrentPortDeviceEntry>
        {
            public override int Compare(CurrentPortDeviceEntry x, CurrentPortDeviceEntry y)
            {
                if (x.IsIPAddressNull && y.IsIPAddressNull)
                    return 0;
                if (x.IsIPAddressNull == true)
                    return -1;
                if (y.IsIPAddressNull == true)
                    return 1;
                return x.IPAddress.CompareTo(y.IPAddress);
            }
        }

        public class MACAddressComparer : Comparer<CurrentPortDeviceEntry>
        {
            public override int Compare(CurrentPortDeviceEntry x, CurrentPortDeviceEntry y)
            {
                if (x.IsMACAddressNull && y.IsMACAddressNull)
                    return 0;
                if (x.IsMACAddressNull == true)
                    return -1;
                if (y.IsMACAddressNull == true)
                    return 1;
                // Ordinary text comparison, so the letter case and separators in the stored MAC
                // text affect the order.
                return x.MACAddress.CompareTo(y.MACAddress);
            }
        }

        public class LoginTimeComparer : Comparer<CurrentPortDeviceEntry>
        {
            public override int Compare(CurrentPortDeviceEntry x, CurrentPortDeviceEntry y)
            {
                if (x.IsLoginTimeNull && y.IsLoginTimeNull)
                    return 0;
                if (x.IsLoginTimeNull == true)
                    return -1;
                if (y.IsLoginTimeNull == true)
                    return 1;
                // Each LoginTime read builds a new SDateTime, and SDateTime's own CompareTo
                // decides the order.
                return x.LoginTime.CompareTo(y.LoginTime);
            }
        }

    }//public class CurrentPortDeviceEntrySortableCollection : System.Collections.Generic.List<CurrentPortDeviceEntry>
}//namespace TorveRia.Proxies.PortBundle
