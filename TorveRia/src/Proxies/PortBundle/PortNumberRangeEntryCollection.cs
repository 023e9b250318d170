/*
 * Holds the PortNumberRangeEntry objects of one PortEntry, built from transport records and turned
 * back into a TPortNumberRangeEnum that lists active and removed records. Add and the index setter
 * give each entry the collection's owning PortEntry. asTEntryEnum writes that port's ID into every
 * record and validates the active ones. The collection locks on the same PortBundleEnum as its
 * entries, so collection and entry calls share one monitor.
 */
using TorveRia.WSPortBundle;
using static TorveRia.WSPortBundle.TPortNumberRangeEnum;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using System;
using System.Threading;
using TPortNumberRangeEntry = TorveRia.WSPortBundle.TPortNumberRangeEnum.TPortNumberRangeEntry;

namespace TorveRia.Proxies.PortBundle;

public
class
PortNumberRangeEntryCollection
    : SArrayList
{
    /// <summary>
    /// Owning port, copied onto every entry added; asTEntryEnum needs it to be non-null.
    /// </summary>
    private PortEntry parentEntry;
    internal PortBundleEnum m_PortBundleEnum;

    public PortNumberRangeEntryCollection()
        : base()
    {
        return;
    }

    /// <summary>
    /// parentEntry is assigned before the loop because Add throws for an entry with a non-empty row
    /// id while parentEntry is null. A null tEntries array throws at .Length.
    /// </summary>
    internal PortNumberRangeEntryCollection(
        PortEntry parentEntry,
        PortBundleEnum m_PortBundleEnum,
        TPortNumberRangeEntry[] tEntries
        )
    {

        this.parentEntry = parentEntry;
        this.m_PortBundleEnum = m_PortBundleEnum;
        for (int i = 0; i < tEntries.Length; i++)
        {
            this.Add(new PortNumberRangeEntry(
                m_PortBundleEnum,
                tEntries[i]));
        }
        return;
    }

    protected virtual
    long
    ProxyNumber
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

    public virtual
    PortNumberRangeEntry
    this[int Index]
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("this[int Index],Get");
            try
            {
                return (PortNumberRangeEntry)getItem(Index);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        set
        {
            object mutex;


            mutex = MonitorEnter("this[int Index],Set");
            try
            {
                // The replacing entry also gets this collection's parent, but unlike Add, the
                // row-id check is skipped here.
                setItem(Index, value);
                ((PortNumberRangeEntry)List[Index]).parentEntry = parentEntry;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    /// <summary>
    /// The arrays hold each entry's live record, not a copy, so writing PortID changes the entries
    /// too. Records are stamped before validation. Validation stops at the first invalid active
    /// entry, leaving the earlier records already stamped. Removed entries are stamped but not
    /// validated.
    /// </summary>
    internal virtual
    TPortNumberRangeEnum
    asTEntryEnum()
    {
        TPortNumberRangeEnum TEntryEnum;


        TEntryEnum = new TPortNumberRangeEnum();

        TEntryEnum.PortNumberRangesEntries = new TPortNumberRangeEntry[Count];
        TEntryEnum.PortNumberRangesDeletedEntries = new TPortNumberRangeEntry[RemovedObjects.Count];

        // Active Entries
        for (int i = 0; i < Count; i++)
        {
            TEntryEnum.PortNumberRangesEntries[i] = this[i].TPortNumberRangesEntry;
            TEntryEnum.PortNumberRangesEntries[i].m_PortID = parentEntry.PortID;
            TEntryEnum.PortNumberRangesEntries[i].m_PortID_Is_Null = false;
            this[i].ValidateNotNullMembers();
        }

        // Removed Entries
        for (int i = 0; i < RemovedObjects.Count; i++)
        {
            TEntryEnum.PortNumberRangesDeletedEntries[i] = ((PortNumberRangeEntry)RemovedObjects[i]).TPortNumberRangesEntry;
            TEntryEnum.PortNumberRangesDeletedEntries[i].m_PortID = parentEntry.PortID;
            TEntryEnum.PortNumberRangesDeletedEntries[i].m_PortID_Is_Null = false;

        }

        return TEntryEnum;
    }

    public virtual
    void
    Remove(
        PortNumberRangeEntry entry)
    {
        object mutex;


        mutex = MonitorEnter("Remove");
        try
        {
            base.Remove(entry);
        }
        finally
        {
            MonitorExit(mutex);
        }
    }

    public virtual
    void
    Add(
        PortNumberRangeEntry entry)
    {
        object mutex;


        mutex = MonitorEnter("Add");
        try
        {
            // The public constructor leaves parentEntry null. Such a collection takes only entries
            // whose row id is empty, such as new entries or clones.
            if (parentEntry == null &&
                entry.m_TPortNumberRangeEntry.m_DataRowId != Guid.Empty)
            {
                throw new SSystemCodeException(
                    "Adding entry to collection without enum reference is no allowed");
            }
            entry.parentEntry = parentEntry;
            base.Add(entry);
        }
        finally
        {
            MonitorExit(mutex);
        }
    }

    /// <summary>
    /// Appends clones after any existing items, so the copies are detached from the source's enum
    /// and row ids and take this collection's parent.
    /// </summary>
    public virtual
    void
    CopyFrom(
        PortNumberRangeEntryCollection sourceCol)
    {
        object mutex;


        mutex = MonitorEnter("CopyFrom");
        try
        {
            for (int i = 0; i < sourceCol.Count; i++)
            {
                this.Add(sourceCol[i].Clone());
            }
            return;
        }
        finally
        {
            MonitorExit(mutex);
        }
    }

    public virtual
    PortNumberRangeEntry
    GetObjectByPrimaryKey(
        int PortNumberRangeID)
    {
        object mutex;


        mutex = MonitorEnter("GetObjectByPrimaryKey");
        try
        {
            string Key;

            // Builds the same decimal key that PortNumberRangeEntry.ToString gives for a non-null
            // ID, for example 42 gives "42".
            Key = "";
            Key = Key + PortNumberRangeID.ToString();
            return (PortNumberRangeEntry)GetObjectByKey(Key);
        }
        finally
        {
            MonitorExit(mutex);
        }
    }

    public virtual
    bool
    ContainsObjectByPrimaryKey(
        int PortNumberRangeID)
    {
        object mutex;


        mutex = MonitorEnter("ContainsObjectByPrimaryKey");
        try
        {
            string Key;

            Key = "";
            Key = Key + PortNumberRangeID.ToString();
            return ContainsObjectByKey(Key);
        }
        finally
        {
            MonitorExit(mutex);
        }
    }

    public virtual
    PortNumberRangeEntrySortableCollection
    CreateSortableFilterCollection()
    {
        object mutex;


        mutex = MonitorEnter("CreateSortableFilterCollection");

        try
        {
            return new PortNumberRangeEntrySortableCollection(this);
        }
        finally
        {
            MonitorExit(mutex);
        }

    }

    internal override
    void
    AddToKeyDictionaries(
        object entry)
    {
        PortNumberRangeEntry de;


        // No key dictionaries are kept; the cast only throws InvalidCastException for an object
        // that is not a PortNumberRangeEntry.
        de = (PortNumberRangeEntry)entry;
        return;
    }

    internal override
    void
    RemoveFromKeyDictionaries(
        object entry)
    {
        PortNumberRangeEntry de;


        de = (PortNumberRangeEntry)entry;
        return;
    }

    internal override
    void
    ClearKeyDictionaries()
    {
        return;
    }

    /// <summary>
    /// Clears the list and drops the references but does not call Dispose on the entries it held.
    /// </summary>
    public virtual
    void
    Dispose()
    {
        object mutex;


        mutex = MonitorEnter("Dispose");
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
    }

    /// <summary>
    /// Unlike the entry version, this never throws: without an enum, the collection simply runs
    /// unlocked.
    /// </summary>
    internal override
    object
    MonitorEnter(
        string methodName)
    {
        object mutex;


        mutex = m_PortBundleEnum;
        if (mutex == null)
        {
            return null;
        }

        Monitor.Enter(mutex);
        return mutex;
    }

    internal override
    void
    MonitorExit(
        object mutex)
    {
        if (mutex == null)
        {
            return;
        }

        Monitor.Exit(mutex);
        return;
    }

    protected static STraceInfo ClassTrace = new STraceInfo(
        TraceModules.ModuleCQLib,
        typeof(PortNumberRangeEntryCollection));
}
