/*
 * Holds the internal numbers of one group entry in an SArrayList and turns them into the transport
 * enum the group service expects. Items added, or stored through the indexer, receive the
 * collection's parent entry. asTEntryEnum writes that parent's GroupID into every live and removed
 * record and validates the live ones. The indexer and the public methods lock on the owning
 * GroupEnum, which is the same lock the entries and the enum use, or run unlocked when there is
 * none.
 */
using System;
using System.Threading;
using TorveRia.WSGroup;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.Groups
{
    public class InternalNumberEntryCollection : SArrayList
    {
        /// <summary>
        /// Klassentrace
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.IPPBXDATA, typeof(InternalNumberEntryCollection));

        /// <summary>
        /// Group entry that owns these numbers. It is given to each added item and supplies the
        /// GroupID in asTEntryEnum.
        /// </summary>
        private GroupEntry parentEntry;

        internal GroupEnum m_GroupEnum;

        /// <summary>
        /// A standalone collection has no parent or enum. Its Add accepts only entries whose
        /// DataRowId is Guid.Empty, and asTEntryEnum needs a parent.
        /// </summary>
        public InternalNumberEntryCollection()
        {
        }

        internal InternalNumberEntryCollection(GroupEntry parentEntry, GroupEnum m_GroupEnum, TInternalNumberEnum.TInternalNumberEntry[] tEntries)
        {
            // Both fields are set before the loop, because Add locks on m_GroupEnum and copies
            // parentEntry into each new item.
            this.parentEntry = parentEntry;
            this.m_GroupEnum = m_GroupEnum;

            for (int i = 0; i < tEntries.Length; i++)
                Add(new InternalNumberEntry(m_GroupEnum, tEntries[i]));
        }

        /// <summary>
        /// internal save proxynumber to entity for enum... 
        ///  
        /// internal save proxynumber to entity for enum...</summary>
        protected virtual long ProxyNumber
        {
            get
            {
                if (m_GroupEnum == null)
                    return 0;

                return m_GroupEnum.ProxyNumber;
            }
        }

        public virtual InternalNumberEntry this[int Index]
        {
            get
            {
                object mutex = MonitorEnter("this[int Index],Get");
                try
                {
                    return (InternalNumberEntry)getItem(Index);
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
                    // After storing, the item is given this collection's parent, as Add does.
                    setItem(Index, value);
                    ((InternalNumberEntry)List[Index]).parentEntry = parentEntry;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Takes no lock and requires parentEntry, whose GroupID goes into every record. Live
        /// records are validated one at a time after their GroupID is set, so a
        /// SConfigDataException part way through leaves the earlier records already changed.
        /// Removed records get the GroupID but are not validated.
        /// </summary>
        internal virtual TInternalNumberEnum asTEntryEnum()
        {
            TInternalNumberEnum tenum = new TInternalNumberEnum();
            // Sizes follow the live and removed lists, e.g. 2 live and 1 removed give arrays of 2
            // and 1.
            tenum.InternalNumbersEntries = new TInternalNumberEnum.TInternalNumberEntry[Count];
            tenum.InternalNumbersDeletedEntries = new TInternalNumberEnum.TInternalNumberEntry[RemovedObjects.Count];

            for (int i = 0; i < Count; i++)
            {
                tenum.InternalNumbersEntries[i] = this[i].TInternalNumbersEntry;
                // the group_id of the parent list will be taken
                tenum.InternalNumbersEntries[i].m_GroupID = parentEntry.GroupID;
                tenum.InternalNumbersEntries[i].m_GroupID_Is_Null = false;


                this[i].ValidateNotNullMembers();
            }

            for (int i = 0; i < RemovedObjects.Count; i++)
            {
                tenum.InternalNumbersDeletedEntries[i] = ((InternalNumberEntry)RemovedObjects[i]).TInternalNumbersEntry;
                tenum.InternalNumbersDeletedEntries[i].m_GroupID = parentEntry.GroupID;
                tenum.InternalNumbersDeletedEntries[i].m_GroupID_Is_Null = false;
            }
            return tenum;
        }

        public virtual void Remove(InternalNumberEntry entry)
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

        public virtual void Add(InternalNumberEntry entry)
        {
            object mutex = MonitorEnter("Add");
            try
            {
                //wenn Parent null, ein harter Fehler muss vom Entwickler gelöst werden
                if (parentEntry == null && entry.m_TInternalNumberEntry.m_DataRowId != Guid.Empty)
                    throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");

                //wenn Parentnach Detaillöschung zugewiesen wird , den Parent zurückweisen
                entry.parentEntry = parentEntry;
                // The parent was overwritten just above even if the entry already had one, so the
                // entry follows the last collection it was added to.
                base.Add(entry);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public virtual void CopyFrom(InternalNumberEntryCollection sourceCol)
        {
            object mutex = MonitorEnter("CopyFrom");
            try
            {
                InternalNumberEntryCollection tempCol = new InternalNumberEntryCollection();
                for (int i = 0; i < sourceCol.Count; i++)
                    Add(sourceCol[i].Clone());
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public virtual InternalNumberEntry GetObjectByPrimaryKey(int InternalNumberID)
        {
            object mutex = MonitorEnter(nameof(GetObjectByPrimaryKey));
            try
            {
                string keyvalue = "";

                // The lookup key is the decimal text of the ID, e.g. 15 gives "15".
                // ContainsObjectByPrimaryKey builds it the same way.
                keyvalue += InternalNumberID.ToString();


                return (InternalNumberEntry)GetObjectByKey(keyvalue);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public virtual bool ContainsObjectByPrimaryKey(int InternalNumberID)
        {
            object mutex = MonitorEnter(nameof(ContainsObjectByPrimaryKey));
            try
            {
                string keyvalue = "";

                keyvalue += InternalNumberID.ToString();

                return ContainsObjectByKey(keyvalue);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public virtual InternalNumberEntrySortableCollection CreateSortableFilterCollection()
        {
            object mutex = MonitorEnter(nameof(CreateSortableFilterCollection));
            try
            {
                return new InternalNumberEntrySortableCollection(this);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        internal override void AddToKeyDictionaries(object entry)
        {
            InternalNumberEntry tEntry = (InternalNumberEntry)entry;
        }

        internal override void RemoveFromKeyDictionaries(object entry)
        {
            InternalNumberEntry tEntry = (InternalNumberEntry)entry;
        }

        internal override void ClearKeyDictionaries()
        {
        }

        public virtual void Dispose()
        {
            object mutex = MonitorEnter(nameof(Dispose));
            try
            {
                // Clearing happens while the lock is held. The saved lock object is still released
                // even though m_GroupEnum is set to null afterwards.
                Clear();
                parentEntry = null;
                m_GroupEnum = null;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        internal override object MonitorEnter(string methodName)
        {
            // Locks on the owning enum, or takes no lock when there is none. Unlike
            // InternalNumberEntry, it never throws for a missing enum.
            object tempObj = m_GroupEnum;
            if (tempObj == null)
                return null;

            Monitor.Enter(tempObj);
            return tempObj;
        }

        internal override void MonitorExit(object mutex)
        {
            if (mutex == null)
                return;

            Monitor.Exit(mutex);
        }
    }
}
