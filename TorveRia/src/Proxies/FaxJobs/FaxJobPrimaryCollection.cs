/*
 * Holds fax job entries for an optional owning FaxJobEnum, which serves as the lock object for
 * most members through MonitorEnter and MonitorExit. With no owner, those members take no lock.
 * Entries that are added or set get their m_FaxJobEnum pointed at the owner. Primary-key lookups
 * turn the job id into a string key and pass it to the base class key lookup.
 */
using System;
using System.Threading;
using System.ServiceModel;
using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorveRia;

namespace TorveRia.Proxies.FaxJobs
{
    public class FaxJobPrimaryCollection : SArrayList
    {
        protected static TorroTia.Tracing.STraceInfo ClassTrace = 
            new TorroTia.Tracing.STraceInfo(
                TorroTia.Tracing.TraceModules.SW_ERROR, 
                typeof(TorveRia.Proxies.FaxJobs.FaxJobPrimaryCollection));

        /// <summary>
        /// True only when built with an owner; the parameterless constructor leaves it false.
        /// </summary>
        internal bool valid;
        internal FaxJobEnum ownerEnum;

        public FaxJobPrimaryCollection()
        {
            valid = false;
        }

        internal FaxJobPrimaryCollection(FaxJobEnum ownerEnum)
        {
            this.ownerEnum = ownerEnum;
            valid = true;
        }

        /// <summary>
        /// Yields 0 when there is no owner; it is read without taking the lock.
        /// </summary>
        protected virtual long ProxyNumber
        {
            get
            {
                if (ownerEnum == null)
                    return 0;
                return ownerEnum.ProxyNumber;
            }
        }

        public virtual bool Valid
        {
            get
            {
                object Mutex = MonitorEnter("Valid,Get");
                try
                {
                    return valid;
                }
                finally
                {
                    MonitorExit(Mutex);
                }
            }
        }

        public virtual FaxJobEntry this[int Index]
        {
            get
            {
                object Mutex = MonitorEnter("this[int Index],Get");
                try
                {
                    return (FaxJobEntry)getItem(Index);
                }
                finally
                {
                    MonitorExit(Mutex);
                }
            }
            set
            {
                object Mutex = MonitorEnter("this[int Index],Set");
                try
                {
                    // After storing, the entry is read back from List and bound to this
                    // collection's owner, which is null for an ownerless collection.
                    setItem(Index, value);
                    ((FaxJobEntry)List[Index]).m_FaxJobEnum = ownerEnum;
                }
                finally
                {
                    MonitorExit(Mutex);
                }
            }
        }

        public virtual void Remove(FaxJobEntry entry)
        {
            object Mutex = MonitorEnter("Remove");
            try
            {
                base.Remove(entry);
            }
            finally
            {
                MonitorExit(Mutex);
            }
        }

        public virtual void Add(FaxJobEntry entry)
        {
            object Mutex = MonitorEnter("Add");
            try
            {
                // Only entries with an empty data row id may join an ownerless list.
                if (ownerEnum == null && entry.m_TFaxJobEntry.m_DataRowId != Guid.Empty)
                    throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
                // Because the check above throws first, a rejected entry is never stored or
                // rebound.
                base.Add(entry);
                // Binding comes after the base add, so the entry is linked to the owner only once
                // it is in the list.
                entry.m_FaxJobEnum = ownerEnum;
            }
            finally
            {
                MonitorExit(Mutex);
            }
        }

        public virtual void Add(FaxJobPrimaryCollection Collection)
        {
            object Mutex = MonitorEnter("Add");
            try
            {
                // Each entry goes through Add(FaxJobEntry), so it faces the same data row check.
                // If an entry throws partway, the earlier entries stay added. Monitor locks are
                // re-entrant, so the nested Add can take the same owner lock again.
                for (int i = 0; i < Collection.Count; i++)
                    Add(Collection[i]);
            }
            finally
            {
                MonitorExit(Mutex);
            }
        }

        public virtual FaxJobEntrySortableCollection CreateSortableFilterCollection()
        {
            object Mutex = MonitorEnter("CreateSortableFilterCollection");
            try
            {
                FaxJobEntrySortableCollection collection = new FaxJobEntrySortableCollection(this);
                return collection;
            }
            finally
            {
                MonitorExit(Mutex);
            }
        }

        public virtual FaxJobEntry GetObjectByPrimaryKey(int JobID)
        {
            object Mutex = MonitorEnter("GetObjectByPrimaryKey");
            try
            {
                // The key is the decimal text of the id: for example, 42 becomes "42".
                string key =  "";
                key += JobID.ToString();

                return (FaxJobEntry)GetObjectByKey(key);
            }
            finally
            {
                MonitorExit(Mutex);
            }
        }

        public virtual bool ContainsObjectByPrimaryKey(int JobID)
        {
            object Mutex = MonitorEnter("ContainsObjectByPrimaryKey");
            try
            {
                // Builds the same key text as GetObjectByPrimaryKey, so both lookups match the
                // same entry.
                string key =  "";
                key += JobID.ToString();

                return ContainsObjectByKey(key);
            }
            finally
            {
                MonitorExit(Mutex);
            }
        }

        /// <summary>
        /// Only casts the entry, so anything other than a FaxJobEntry throws InvalidCastException;
        /// no key dictionary is filled.
        /// </summary>
        internal override void AddToKeyDictionaries(object entry)
        {
            FaxJobEntry o = (FaxJobEntry)entry;
        }

        internal override void RemoveFromKeyDictionaries(object entry)
        {
            FaxJobEntry o = (FaxJobEntry)entry;
        }

        /// <summary>
        /// Has nothing to clear, since the add and remove hooks store nothing.
        /// </summary>
        internal override void ClearKeyDictionaries()
        {
        }

        /// <summary>
        /// Returns the locked object so the caller hands it back to MonitorExit. A null return
        /// means no lock was taken.
        /// </summary>
        internal override object MonitorEnter(string methodName)
        {
            object Mutex = ownerEnum;
            if (Mutex == null)
                return null;

            Monitor.Enter(Mutex);
            return Mutex;
        }

        internal override void MonitorExit(object Mutex)
        {
            // Null comes from an ownerless MonitorEnter, so there is nothing to release.
            if (Mutex == null)
                return;

            Monitor.Exit(Mutex);
        }

    }
}
