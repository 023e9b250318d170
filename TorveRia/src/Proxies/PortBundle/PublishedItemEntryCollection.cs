/*
 * Holds the PublishedItemEntry proxies of one PortEntry and converts them back into the service's
 * TPublishedItemEnum for sending. The internal constructor wraps each received transport record,
 * and Add stamps every entry with the collection's parentEntry. Public members lock the shared
 * PortBundleEnum through MonitorEnter, the same object the entries lock, so the collection and its
 * entries share one lock. A collection with no enum runs unlocked and, unlike the entry's version,
 * never throws. Lookups by PublishedItemID use GetObjectByKey with the ID as a string key.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using TorroTia.Exceptions;
using TorroTia.Tracing;

using TorveRia;
using TorveRia.WSPortBundle;

namespace TorveRia.Proxies.PortBundle
{
    public class PublishedItemEntryCollection : SArrayList
    {
        #region FIELDS
        /// <summary>
        /// Copied into each added entry; asTEntryEnum reads its PortID, so it must be set before
        /// conversion.
        /// </summary>
        private PortEntry parentEntry;
        internal PortBundleEnum m_PortBundleEnum = null;



        #endregion

        #region PRIVATE STATIC
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.BASED_ON_CONFIGURATION, typeof(PublishedItemEntryCollection));
        #endregion
        #region CONSTRUCTORS

        /// <summary>
        /// For creating empty non-filled collections
        /// </summary>
        public PublishedItemEntryCollection() : base()
        {
        }

        /// <summary>
        /// Both fields are assigned before the loop so each Add already locks on the enum and gives
        /// every wrapped entry this parentEntry.
        /// </summary>
        internal PublishedItemEntryCollection(PortEntry parentEntry, PortBundleEnum m_PortBundleEnum, TorveRia.WSPortBundle.TPublishedItemEnum.TPublishedItemEntry[] tEntries)
        {
            this.parentEntry = parentEntry;
            this.m_PortBundleEnum = m_PortBundleEnum;

            for (int i = 0; i < tEntries.Length; i++)
            {
                this.Add(new PublishedItemEntry(m_PortBundleEnum, tEntries[i]));
            }
        }
        #endregion

        #region PROPERTIES
        protected virtual long ProxyNumber
        {
            get
            {
                if (this.m_PortBundleEnum == null) return 0;
                else return this.m_PortBundleEnum.ProxyNumber;
            }
        }

        public virtual PublishedItemEntry this[int Index]
        {
            get
            {
                Object mutex = this.MonitorEnter("this[int Index],Get");
                try
                {
                    return (PublishedItemEntry)this.getItem(Index);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }

            // After the base store, the entry now at Index gets this collection's parentEntry, as
            // Add does.
            set
            {
                Object mutex = this.MonitorEnter("this[int Index],Set");
                try
                {
                    this.setItem(Index, value);
                    ((PublishedItemEntry)List[Index]).parentEntry = this.parentEntry;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Takes no lock itself; each this[i] call takes and releases the lock for one element.
        /// </summary>
        internal virtual TorveRia.WSPortBundle.TPublishedItemEnum asTEntryEnum()
        {
            TorveRia.WSPortBundle.TPublishedItemEnum TEnum = new TorveRia.WSPortBundle.TPublishedItemEnum();
            TEnum.PublishedItemsEntries = new TorveRia.WSPortBundle.TPublishedItemEnum.TPublishedItemEntry[Count];
            // Removed entries come from the base class's RemovedObjects and go into an array
            // separate from the live entries.
            TEnum.PublishedItemsDeletedEntries = new TorveRia.WSPortBundle.TPublishedItemEnum.TPublishedItemEntry[RemovedObjects.Count];

            for (int i = 0; i < this.Count; i++)
            {
                TEnum.PublishedItemsEntries[i] = this[i].TPublishedItemsEntry;

                // The parent's PortID overrides whatever the entry held: with a parent PortID of
                // 7, every written record carries 7 and a cleared null flag.
                TEnum.PublishedItemsEntries[i].m_PortID = parentEntry.PortID;
                TEnum.PublishedItemsEntries[i].m_PortID_Is_Null = false;

                // Validation runs after PortID is written, so a missing ItemType or ItemID throws
                // SConfigDataException with the earlier records already changed.
                this[i].ValidateNotNullMembers();
            }

            for (int i = 0; i < this.RemovedObjects.Count; i++)
            {
                TEnum.PublishedItemsDeletedEntries[i] = ((PublishedItemEntry)RemovedObjects[i]).TPublishedItemsEntry;

                // Removed entries get the parent's PortID too, but are not validated.
                TEnum.PublishedItemsDeletedEntries[i].m_PortID = parentEntry.PortID;
                TEnum.PublishedItemsDeletedEntries[i].m_PortID_Is_Null = false;
            }

            return TEnum;
        }

        public new virtual void Remove(PublishedItemEntry entry)
        {
            Object mutex = this.MonitorEnter("Remove");
            try
            {
                base.Remove(entry);
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }
        /// <summary>
        /// Adds an element to the end of the collection.
        /// </summary>
        public new virtual void Add(PublishedItemEntry entry)
        {
            Object mutex = this.MonitorEnter("Add");
            try
            {
                // An entry carrying a DataRowId cannot join a collection without a parentEntry;
                // entries with an empty DataRowId, such as clones, can.
                if (this.parentEntry == null && entry.m_TPublishedItemEntry.m_DataRowId != System.Guid.Empty) throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
                entry.parentEntry = parentEntry;
                base.Add(entry);
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Adds cloned entries from the specified collection
        /// to the end of this collection.
        /// </summary>
        /// <param name="sourceCol"></param>
        public virtual void CopyFrom(PublishedItemEntryCollection sourceCol)
        {
            Object mutex = this.MonitorEnter("CopyFrom");
            try
            {
                PublishedItemEntryCollection TempCollection = new PublishedItemEntryCollection();

                // copy collection
                for (int i = 0; i < sourceCol.Count; i++)
                {
                    // Each source entry is cloned, so this collection receives new objects with no
                    // enum, and Add then sets their parentEntry. Only this collection's enum is
                    // locked, not the source's.
                    this.Add(sourceCol[i].Clone());
                }
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        #region SortedKeys
        public virtual PublishedItemEntry GetObjectByPrimaryKey(int PublishedItemID)
        {
            Object mutex = this.MonitorEnter("GetObjectByPrimaryKey");
            try
            {
                // The key is the decimal text of the ID, for example PublishedItemID 42 looks up
                // "42".
                String keyStr = "";
                keyStr += PublishedItemID.ToString();
                return (PublishedItemEntry)this.GetObjectByKey(keyStr);
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        public virtual bool ContainsObjectByPrimaryKey(int PublishedItemID)
        {
            Object mutex = this.MonitorEnter("ContainsObjectByPrimaryKey");
            try
            {
                String keyStr = "";
                keyStr += PublishedItemID.ToString();
                return this.ContainsObjectByKey(keyStr);
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }
        #endregion

        public virtual PublishedItemEntrySortableCollection CreateSortableFilterCollection()
        {
            Object mutex = this.MonitorEnter("CreateSortableFilterCollection");
            try
            {
                // The sortable list is filled while the lock is held and holds the same entry
                // objects, not copies.
                return new PublishedItemEntrySortableCollection(this);
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        internal override void AddToKeyDictionaries(Object entry)
        {
            PublishedItemEntry PublishedItemEntry = (PublishedItemEntry)entry;
        }

        internal override void RemoveFromKeyDictionaries(Object entry)
        {
            PublishedItemEntry PublishedItemEntry = (PublishedItemEntry)entry;
        }

        internal override void ClearKeyDictionaries()
        {
        }

        /// <summary>
        /// Invalidates parent objects for Garbage collection (GC) 
        /// by overwriting references with null.
        /// </summary>
        public virtual void Dispose()
        {
            Object mutex = this.MonitorEnter("Dispose");
            try
            {
                // Clear runs while parentEntry and the enum are still set, and the mutex captured
                // above is still released after the enum is nulled.
                this.Clear();
                this.parentEntry = null;
                this.m_PortBundleEnum = null;
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        #region MULTIPLE WORKER SYNCRONIZATION HELPERS
        internal override Object MonitorEnter(String methodName)
        {
            // Call monitor only for PortBundleEnum root;
            object MutexObject = this.m_PortBundleEnum;

            // With no enum, no lock is taken and null is returned, which MonitorExit then ignores.
            if (MutexObject == null) return null;

            Monitor.Enter(MutexObject);

            return MutexObject;
        }

        internal override void MonitorExit(Object mutex)
        {
            if (mutex == null) return;
            Monitor.Exit(mutex);
        }
        #endregion
        #endregion
    }
} // end namespace
