/*
 * A typed list of GlobalConfigEntry objects built on SArrayList and optionally tied to an owning
 * GlobalConfigEnum. Each public member wraps its work in MonitorEnter/MonitorExit, which lock on
 * the owner enum, so all collections with the same owner share one lock. A collection with no
 * owner takes no lock. Adding or assigning an entry writes the owner into that entry, and lookups
 * by integer ID go through the base class's string-key lookup.
 */
using System;
using System.Collections.Generic;

using TorroTia.Array;
using TorroTia.ComplexTypes;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.GlobalConfig
{
public class GlobalConfigPrimaryCollection : SArrayList
{
    protected static STraceInfo    ClassTrace            = new STraceInfo(TraceModules.SYSTEM_CLIENT_LIB_MODULE, typeof(GlobalConfigPrimaryCollection));

    /// <summary>
    /// Set to true only by the constructor that takes an owner.
    /// </summary>
    internal bool valid;
    internal GlobalConfigEnum ownerEnum;
    
#region Constructors
    /// <summary>
    /// Leaves ownerEnum null, so Valid is false, no locking happens and Add accepts only entries
    /// whose row id equals Guid.Empty.
    /// </summary>
    public GlobalConfigPrimaryCollection()
    {
        valid = false;
    }
    
    internal GlobalConfigPrimaryCollection(GlobalConfigEnum ownerEnum)
    {
        this.ownerEnum = ownerEnum;
        
        valid = true;
    }
    #endregion // Constructors
   
    /// <summary>
    /// Gives 0 when there is no owner; otherwise it passes through the owner's value.
    /// </summary>
    protected virtual long ProxyNumber
    {
        get
        {
            if (ownerEnum == null)
                return 0;
            else
                return (ownerEnum.ProxyNumber);
        }
    }

    public virtual bool Valid 
    { 
        get
        {
            object locked = MonitorEnter("Valid,Get");
            try
            {
                return (valid);
            }
            finally
            {
                MonitorExit(locked);
            }
        } 
    }

    public virtual GlobalConfigEntry this[int Index] 
    {
        get
        {
            object locked = MonitorEnter("this[int Index],Get");
            try
            {
                return((GlobalConfigEntry)getItem(Index));
            }
            finally
            {
                MonitorExit(locked);
            }
        }
        set
        {
            object locked = MonitorEnter("this[int Index],Set");
            try
            {
                setItem(Index, value);
                ((GlobalConfigEntry)List[Index]).m_GlobalConfigEnum = ownerEnum;
            }
            finally
            {
                MonitorExit(locked);
            }
        }
    }

    public virtual void Remove(GlobalConfigEntry entry)
    {
        object locked = MonitorEnter("Remove");
        try
        {
            base.Remove(entry);
        }
        finally
        {
            MonitorExit(locked);
        }
    }

    public virtual void Add(GlobalConfigEntry entry)
    {
        object locked = MonitorEnter("Add");
        try
        {
            // An unowned collection refuses any entry whose row id differs from Guid.Empty and
            // throws before the base list is touched.
            if (ownerEnum == null && 
                entry.m_TGlobalConfigEntry.m_DataRowId != Guid.Empty)
                throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
            base.Add(entry);
            // Runs after base.Add, so an entry is only re-owned once it has been stored.
            entry.m_GlobalConfigEnum = ownerEnum;            
        }
        finally
        {
            MonitorExit(locked);
        }
    }

    public virtual void Add(GlobalConfigPrimaryCollection Collection)
    {
        object locked = MonitorEnter("Add");
        try
        {
            // Each this.Add takes the same owner lock again, which Monitor allows on the same
            // thread. Reading Collection[I] also takes the source collection's own owner lock for
            // that read.
            for (int I = 0; I < Collection.Count; I++)
            {
                this.Add(Collection[I]);
            }
        }
        finally
        {
            MonitorExit(locked);
        }
    }

    public virtual GlobalConfigEntrySortableCollection CreateSortableFilterCollection()
    {
        object locked = MonitorEnter("CreateSortableFilterCollection");
        try
        {
            return new GlobalConfigEntrySortableCollection(this);
        }
        finally
        {
            MonitorExit(locked);
        }
    }

    public virtual GlobalConfigEntry GetObjectByPrimaryKey(int EntryID)

    {
        object locked = MonitorEnter("GetObjectByPrimaryKey");
        try
        {
            String key = "";
            // The key is the decimal text of the ID, so EntryID 42 looks up "42".
            key += EntryID.ToString();
            return (GlobalConfigEntry)GetObjectByKey(key);
        }
        finally
        {
            MonitorExit(locked);
        }
    }

    public virtual bool ContainsObjectByPrimaryKey(int EntryID)
    {
        object locked = MonitorEnter("ContainsObjectByPrimaryKey");
        try
        {
            String key = "";
            key += EntryID.ToString();
            return ContainsObjectByKey(key);
        }
        finally
        {
            MonitorExit(locked);
        }
    }
    
    internal override void AddToKeyDictionaries(Object entry)
    {
        GlobalConfigEntry dlo = (GlobalConfigEntry)entry;
    }

    internal override void RemoveFromKeyDictionaries(Object entry)            
    {
        GlobalConfigEntry dlo = (GlobalConfigEntry)entry;
    }

    internal override void ClearKeyDictionaries()
    {
    }
    
    /// <summary>
    /// Returns the object it locked so the finally block releases that same object. A null return
    /// means nothing was locked.
    /// </summary>
    internal override Object MonitorEnter(String methodName)
    {
        Object locked = ownerEnum;
        if (locked != null)
            System.Threading.Monitor.Enter(locked);
        
        return (locked);
    }
    
    internal override void MonitorExit(Object mutex)
    {
        // Skips null so the unlocked path through MonitorEnter is matched.
        if (mutex != null)
            System.Threading.Monitor.Exit(mutex);
    }
}

}
