/*
 * A typed list of signal relation entries built on SArrayList, tied to one parent GroupEntry and
 * sharing the parent GroupEnum as its lock. The internal constructor wraps an array of transport
 * records, and asTEntryEnum turns the live and removed entries back into a transport enum stamped
 * with the parent's group ID. Add and the indexer setter attach each entry to the parent, and key
 * lookups go by SigRelID.
 */
using System;
using System.Collections;
using System.Threading;
using TorroTia.Tracing;
namespace TorveRia.Proxies.Groups
{
public class SignalRelationEntryCollection : SArrayList
{
private GroupEntry parentEntry;                                                
protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.PROXY_MODULE, typeof(SignalRelationEntryCollection));
internal GroupEnum m_GroupEnum;

public SignalRelationEntryCollection()
{
}


/// <summary>
/// Each record is wrapped with the same GroupEnum and passed through Add, so every entry gets this
/// collection's parent and shares its lock.
/// </summary>
internal SignalRelationEntryCollection(GroupEntry parentEntry, GroupEnum m_GroupEnum, TorveRia.WSGroup.TSignalRelationEnum.TSignalRelationEntry[] tEntries)
{
	int i;
	this.parentEntry = parentEntry;
	this.m_GroupEnum = m_GroupEnum;
	for(i=0; i<tEntries.Length; i++){
		Add(new SignalRelationEntry(m_GroupEnum, tEntries[i]));
	}
}


protected virtual long ProxyNumber
{
	get
	{
		if(m_GroupEnum == null)
			return 0;
		else
		{
			return(m_GroupEnum.ProxyNumber);
		}
	}
}

public virtual SignalRelationEntry this[int Index]
{
	get
	{
		object mutexObject = MonitorEnter("this[int Index],Get");
		try
		{
			return (SignalRelationEntry) getItem(Index);
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	// Writing a slot goes through setItem rather than Add, so the parentless-row check in Add is
	// skipped, but the stored entry still gets this collection's parent.
	set
	{
		object mutexObject = MonitorEnter("this[int Index],Set");
		try
		{
			setItem(Index, value);
			((SignalRelationEntry)this.List[Index]).parentEntry = parentEntry;
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
}

/// <summary>
/// Requires parentEntry whenever either list has items, because each record's GroupId is
/// overwritten with the parent's GroupID and its null flag cleared. Live entries are validated
/// after stamping, so a failing entry throws partway through the loop; removed entries are not
/// validated.
/// </summary>
internal virtual TorveRia.WSGroup.TSignalRelationEnum asTEntryEnum()
{
	int i;
	TorveRia.WSGroup.TSignalRelationEnum outEnum;
	outEnum = new TorveRia.WSGroup.TSignalRelationEnum();
	outEnum.SignalRelationsEntries = new TorveRia.WSGroup.TSignalRelationEnum.TSignalRelationEntry[this.Count];
	outEnum.SignalRelationsDeletedEntries = new TorveRia.WSGroup.TSignalRelationEnum.TSignalRelationEntry[RemovedObjects.Count];
	for(i=0;i<this.Count; i++)
	{
		outEnum.SignalRelationsEntries [i] = ((SignalRelationEntry)(this[i])).TSignalRelationsEntry;
		outEnum.SignalRelationsEntries [i].m_GroupId = parentEntry.GroupID;
		outEnum.SignalRelationsEntries [i].m_GroupId_Is_Null = false;
		((SignalRelationEntry)(this[i])).ValidateNotNullMembers();
	}
	for(i=0; i<RemovedObjects.Count; i++)
	{
		outEnum.SignalRelationsDeletedEntries[i] = ((SignalRelationEntry)RemovedObjects[i]).TSignalRelationsEntry;
		outEnum.SignalRelationsDeletedEntries[i].m_GroupId = parentEntry.GroupID;
		outEnum.SignalRelationsDeletedEntries[i].m_GroupId_Is_Null = false;
	}
	return outEnum;
}

/*
 * Override ArrayList Methoden

 */
public virtual void Remove(SignalRelationEntry entry)
{
	object mutexObject = MonitorEnter("Remove");
	try
	{
		base.Remove(entry);
	}
	finally
	{
		MonitorExit(mutexObject);
	}
}


public virtual void Add(SignalRelationEntry entry)
{
	object mutexObject = MonitorEnter("Add");
	try
	{
		/*Wenn die Collection ein bestandteil von einem Eltern Enum ist, kann man keine Eintrag an die Collection ohne der Eltern zuweisen*/
		if(parentEntry == null && entry.m_TSignalRelationEntry.m_DataRowId != System.Guid.Empty)
		{
			throw new TorroTia.Exceptions.SSystemCodeException("Adding entry to collection without enum reference is no allowed");
		}
		entry.parentEntry = parentEntry;
		base.Add(entry);
	}
	finally
	{
		MonitorExit(mutexObject);
	}
}

public virtual void CopyFrom(SignalRelationEntryCollection sourceCol)
{
	object mutexObject = MonitorEnter("CopyFrom");
	try
	{
		for(int i = 0; i < sourceCol.Count; i++)
		{	
			// Each source entry is cloned and added, so the copies belong to this collection's
			// parent and none of them share a transport record with the source.
			this.Add(sourceCol[i].Clone());
		}
	}
	finally
	{
		MonitorExit(mutexObject);
	}
}

public virtual SignalRelationEntry GetObjectByPrimaryKey(System.Int32 SigRelID)
{
	object mutexObject = MonitorEnter("GetObjectByPrimaryKey");
	try
	{
		// The key is the decimal text of the ID, e.g. 42 becomes "42", the same text
		// SignalRelationEntry.ToString gives for an entry whose SigRelID is set.
		System.String key = "";
		key += SigRelID.ToString();
		return (SignalRelationEntry) base.GetObjectByKey(key);
	}
	finally
	{
		MonitorExit(mutexObject);
	}
}


public virtual bool ContainsObjectByPrimaryKey(System.Int32 SigRelID)
{
	object mutexObject = MonitorEnter("ContainsObjectByPrimaryKey");
	try
	{
		System.String key = "";
		key += SigRelID.ToString();
		return base.ContainsObjectByKey(key);
	}
	finally
	{
		MonitorExit(mutexObject);
	}
}

public virtual SignalRelationEntrySortableCollection CreateSortableFilterCollection()
{
	object mutexObject = MonitorEnter("CreateSortableFilterCollection");
	try
	{
		return new SignalRelationEntrySortableCollection(this);
	}
	finally
	{
		MonitorExit(mutexObject);
	}
}

internal override void AddToKeyDictionaries(System.Object entry)
{
	// The cast throws if the object is not a SignalRelationEntry.
	SignalRelationEntry l_entry = (SignalRelationEntry) entry;
	/*Diese Mathode braucht man nicht fuer die DictionariesKeys implementieren.
    * Das wird automatisch in der Base Class erledigt
    */
}
internal override void RemoveFromKeyDictionaries(System.Object entry)
{
	SignalRelationEntry l_entry = (SignalRelationEntry) entry;
}
internal override void ClearKeyDictionaries()
{
}

public virtual void Dispose() 
{
	// The enum stays locked through mutexObject while m_GroupEnum is cleared, so MonitorExit still
	// releases it.
	object mutexObject = MonitorEnter("Dispose");
	try
	{
		this.Clear();
		parentEntry = null;
		m_GroupEnum = null;
	}
	finally
	{
		MonitorExit(mutexObject);
	}
}

/// <summary>
/// Unlike the entry's version this never throws: a collection without an enum simply runs unlocked.
/// </summary>
internal override System.Object MonitorEnter(System.String methodName)
{
	System.Object mut;
	if(m_GroupEnum != null)
		mut = m_GroupEnum;
	else
	{
		return null;
	}
	System.Threading.Monitor.Enter(mut);
	return mut;
}

internal override void MonitorExit(System.Object mutex)
{
	if(mutex == null)
		return;
	System.Threading.Monitor.Exit(mutex);
}

}
}
