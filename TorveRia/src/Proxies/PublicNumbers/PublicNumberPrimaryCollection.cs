/*
 * Holds the public number entries of one PublicNumberEnum on top of SArrayList, and keeps a
 * case-insensitive dictionary from each entry's Number to the entry. The owning enum doubles as
 * the lock object: MonitorEnter locks it, so the collection and its attached entries share one
 * lock, while an ownerless collection runs unlocked. Adding or assigning an entry attaches it to
 * the owner by setting its m_PublicNumberEnum. Lookups go by PublicNumberID through the base key
 * lookup or by Number through the dictionary, and CreateSortableFilterCollection hands out a
 * sortable copy.
 */
namespace TorveRia.Proxies.PublicNumbers
{
using System;
using System.Collections.Generic;
using System.Threading;
using TorveRia;
using TorroTia.Tracing;
using TorroTia.Exceptions;

public class PublicNumberPrimaryCollection : SArrayList
{
	/// <summary>
	/// True only for collections built with an owner enum; the public constructor leaves it false.
	/// </summary>
	internal Boolean valid;

	internal PublicNumberEnum ownerEnum;

    internal Dictionary<String, PublicNumberEntry> m_NumberDict;

	protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SM_CONFIGDATA, typeof(PublicNumberPrimaryCollection));

	public PublicNumberPrimaryCollection() : base()

    {
        // InvariantCultureIgnoreCase makes Numbers that differ only in letter case map to the same
        // key.
        m_NumberDict = new Dictionary<String, PublicNumberEntry>(StringComparer.InvariantCultureIgnoreCase);
        valid = false;
	}

	internal PublicNumberPrimaryCollection(PublicNumberEnum ownerEnum) :
		base()

    {
        m_NumberDict = new Dictionary<String, PublicNumberEntry>(StringComparer.InvariantCultureIgnoreCase);
		this.ownerEnum = ownerEnum;
        valid = true;
	}

    //virtual properties

    protected virtual long ProxyNumber
    {
        get
        {
            // Yields 0 when the collection has no owner.
            if (ownerEnum == null)
            {
                return 0;
            }
            return ownerEnum.ProxyNumber;
        }
    }

	//---- Properties --------------

	public virtual Boolean Valid
	{
		get
		{
			object mutex = MonitorEnter("Valid,Get");
            try
            {
				return valid;
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // end get
	} //end prop Valid

	//---- indexed Properties --------------

	public virtual PublicNumberEntry this[int Index]
	{
		get
		{
			object mutex = MonitorEnter("this[int Index],Get");
			try
			{
				return (PublicNumberEntry)getItem(Index);
			}
			finally
			{
				MonitorExit(mutex);
			}
		} //end get

		set
		{
			object mutex = MonitorEnter("this[int Index],Set");
			try
			{
	                   // After the base store, the entry at Index is attached to this collection's
	                   // owner, which is null for an ownerless collection.
	                   setItem(Index, value);
    				   ((PublicNumberEntry)this.List[Index]).m_PublicNumberEnum = ownerEnum;
			}
			finally
			{
				MonitorExit(mutex);
			}
		} //end set
	} //end indexer

	public virtual void Remove(PublicNumberEntry entry)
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

	public virtual void Add(PublicNumberEntry entry)
	{
		object mutex = MonitorEnter("Add");
		try
		{
			// An ownerless collection accepts only entries whose row id is Guid.Empty.
			if (ownerEnum == null && entry.m_TPublicNumberEntry.m_DataRowId != Guid.Empty)
            {
				throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
            }
			base.Add(entry);
			// Runs only after base.Add succeeded; in an ownerless collection this sets the entry's
			// enum to null, detaching it.
			entry.m_PublicNumberEnum = ownerEnum;
		}
		finally
		{
			MonitorExit(mutex);
		}
	}//Add

	public virtual void Add(PublicNumberPrimaryCollection Collection)
	{
		object mutex = MonitorEnter("Add");
		try
		{
			// Each entry goes through Add, so the row-id check and attaching apply per entry, and
			// the reentrant lock allows the nested MonitorEnter.
			for (int i = 0; i < Collection.Count; i++)
			{
				Add(Collection[i]);
			}
		}
		finally
		{
			MonitorExit(mutex);
		}
	}

	public virtual PublicNumberEntrySortableCollection CreateSortableFilterCollection()
    {
        object mutex = MonitorEnter("CreateSortableFilterCollection");
        try
        {
            // Later changes to this collection do not reach the copy until its
            // FillFromPrimaryCollection is called.
            return new PublicNumberEntrySortableCollection(this);
        }
        finally
        {
            MonitorExit(mutex);
        }
    } // CreateSortableFilterCollection

    public virtual PublicNumberEntry GetObjectByPrimaryKey(
        int PublicNumberID)
    {
        object mutex = MonitorEnter("GetObjectByPrimaryKey");
        try
        {
            // The key is the ID as decimal text, e.g. 42 becomes "42".
            string key = "";
            key += PublicNumberID.ToString();
            return (PublicNumberEntry)GetObjectByKey(key);
        }
        finally
        {
            MonitorExit(mutex);
        }
    }//end func GetObjectByPrimaryKey

    public virtual bool ContainsObjectByPrimaryKey(
        int PublicNumberID)
    {
        object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
        try
        {
            string key = "";
            key += PublicNumberID.ToString();
            return ContainsObjectByKey(key);
        }
        finally
        {
            MonitorExit(mutex);
        }
    }//end func ContainsObjectByPrimaryKey

    public virtual PublicNumberEntry GetEntryFromLocalCollectionByNumber(string key)
    {
        object mutex = MonitorEnter("GetEntryFromLocalCollectionByNumber");
        try
        {
            // The dictionary indexer throws KeyNotFoundException for an unknown Number, so callers
            // check with ContainsEntryInLocalCollectionByNumber first.
            return m_NumberDict[key];
        }
        finally
        {
            MonitorExit(mutex);
        }
    }//end func GetEntryFromLocalCollectionByNumber

    public virtual bool ContainsEntryInLocalCollectionByNumber(string key)
    {
        object mutex = MonitorEnter("ContainsEntryInLocalCollectionByNumber");
        try
        {
            return m_NumberDict.ContainsKey(key);
        }
        finally
        {
            MonitorExit(mutex);
        }
    }//end func ContainsEntryInLocalCollectionByNumber

	internal override void AddToKeyDictionaries(object entry)
    {
        PublicNumberEntry Entry = (PublicNumberEntry)entry;
        // Dictionary.Add throws ArgumentException when another entry already holds the same Number
        // ignoring case, and ArgumentNullException for a null Number.
        m_NumberDict.Add(Entry.Number, Entry);
    } // AddToKeyDictionaries

	internal override void RemoveFromKeyDictionaries(object entry)
    {
        PublicNumberEntry Entry = (PublicNumberEntry)entry;
        // The key is the entry's current Number.
        m_NumberDict.Remove(Entry.Number);
    } // RemoveFromKeyDictionaries

	internal override void ClearKeyDictionaries()
    {
        m_NumberDict.Clear();
    } // ClearKeyDictionaries
	//---------

	internal override object MonitorEnter(string methodName)
	{
		// Unlike the entry's version there is no row-id check: with no owner it returns null and
		// nothing is locked.
		object result = ownerEnum;
		if (result != null)
		{
			Monitor.Enter(result);
		}
		return result;
	}

	internal override void MonitorExit(object mutex)
	{
		if (mutex != null)
		{
			Monitor.Exit(mutex);
		}
	}

} //class PublicNumberPrimaryCollection
} //namespace TorveRia.Proxies.PublicNumbers
