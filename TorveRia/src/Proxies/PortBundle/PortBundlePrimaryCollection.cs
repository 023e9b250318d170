/*
 * Keeps the primary list of port bundle entries on top of SArrayList, adds a case-insensitive
 * lookup by Name, and serializes the members that take the lock by locking on the owning
 * PortBundleEnum. Each of these takes the lock through MonitorEnter and releases it in a finally
 * block through MonitorExit, and with no owner enum no lock is taken. Entries added or stored
 * through the indexer are linked back to the owner enum. CreateSortableFilterCollection hands a
 * snapshot to PortBundleEntrySortableCollection for sorting and filtering.
 */
using System;
using System.Collections.Generic;
using TorroTia.Exceptions;
using TorroTia.Tracing;
namespace TorveRia.Proxies.PortBundle
{
	public class PortBundlePrimaryCollection : SArrayList
	{
    /// <summary>
    /// False when built with the parameterless constructor, true when built for an owner enum.
    /// </summary>
    internal bool               valid;
    internal PortBundleEnum     ownerEnum = null;
    internal Dictionary<string, PortBundleEntry> m_NameDict;
		public   PortBundlePrimaryCollection() : base()
		{
      // Keys compare case-insensitively with the invariant culture, so names differing only in
      // case collide and Dictionary.Add throws on the second one.
      m_NameDict = new Dictionary<string, PortBundleEntry>(System.StringComparer.InvariantCultureIgnoreCase);
			valid = false;
		}
    internal PortBundlePrimaryCollection(
				PortBundleEnum   ownerEnum) : base()
		{
      m_NameDict = new Dictionary<string, PortBundleEntry>(System.StringComparer.InvariantCultureIgnoreCase);
			this.ownerEnum = ownerEnum;
			this.valid = true;
		}
    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.TRACE_MODULE_COLLECTION_OBJ_ATTRS, 
                                                            typeof(PortBundlePrimaryCollection));    
		/// <summary>
		/// Zero when the collection has no owner enum.
		/// </summary>
		protected virtual long ProxyNumber
		{
      get {
				if(ownerEnum == null) {
					return 0;
				}
				return ownerEnum.ProxyNumber;
			}
		}
		public virtual bool Valid
		{
      get {
        object mutex = MonitorEnter("Valid,Get");
        try {
        return valid;
        }
        finally {
          MonitorExit(mutex);
        }
			}
		}
		public virtual new PortBundleEntry this[int Index]
		{
			get {
        object mutex = MonitorEnter("this[int Index],Get");
        try {
          return(PortBundleEntry)getItem(Index);
        }
        finally {
          MonitorExit(mutex);
        }
			}
			// After storing the entry, links the entry now at that index to the owner enum.
			set {
        object mutex = MonitorEnter("this[int Index],Set");
        try {
				  setItem(Index, 
                  value);
                  ((PortBundleEntry)List[Index]).m_PortBundleEnum = ownerEnum;
        }
        finally {
          MonitorExit(mutex);
        }
      }
		}
		public virtual void Remove(
				PortBundleEntry entry)
		{
      object mutex = MonitorEnter("Remove");
      try {
				base.Remove(entry);
      }
      finally {
        MonitorExit(mutex);
      }
		}
    /// <summary>
    /// Without an owner enum, only entries whose data row id equals Guid.Empty are accepted. Any
    /// other entry throws SSystemCodeException before the list changes.
    /// </summary>
    public virtual void Add(
				PortBundleEntry entry)
    {
      object mutex = MonitorEnter("Add");
      try {
				if((ownerEnum == null) && 
					 (entry.m_TPortBundleEntry.m_DataRowId != Guid.Empty)) {
					throw new SSystemCodeException(
						"Adding entry to collection without enum reference is no allowed");
				}
        base.Add(entry);
        entry.m_PortBundleEnum = ownerEnum;
      }
      finally {
        MonitorExit(mutex);
      }
    }
    /// <summary>
    /// Adds each entry through Add(PortBundleEntry), so the owner check applies per entry and a
    /// throw leaves earlier entries added. Monitor locks are reentrant, so the nested lock on the
    /// same owner does not block.
    /// </summary>
    public virtual void Add(
				       PortBundlePrimaryCollection Collection)
    {
      object mutex = MonitorEnter("Add");
      try {
				for(int i=0;i<Collection.Count;i++) {
				  Add(
              (PortBundleEntry)Collection[i]);
        }
      }
      finally {
        MonitorExit(mutex);
      }
    }
    public virtual PortBundleEntrySortableCollection CreateSortableFilterCollection()
    {
      object mutex = MonitorEnter("CreateSortableFilterCollection");
      try {
        return new PortBundleEntrySortableCollection(this);
      }
      finally {
        MonitorExit(mutex);
      }
    }
    /// <summary>
    /// The key is the decimal text of the ID; for example, 42 becomes "42".
    /// </summary>
    public virtual PortBundleEntry GetObjectByPrimaryKey(
                                    int PortBundleID)
		{
      object mutex = MonitorEnter("GetObjectByPrimaryKey");
      try {
        string key = "";
				key += PortBundleID.ToString();
				return(PortBundleEntry)GetObjectByKey(key);
      }
      finally {
        MonitorExit(mutex);
      }
		}
    public virtual bool ContainsObjectByPrimaryKey(int PortBundleID)
		{
      object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
      try {
        string key = "";
				key += PortBundleID.ToString();
				return ContainsObjectByKey(key);
			}
      finally {
        MonitorExit(mutex);
      }
    }
    /// <summary>
    /// The dictionary indexer throws KeyNotFoundException when no entry has that name in any
    /// casing, so check with ContainsEntryInLocalCollectionByName first.
    /// </summary>
    public virtual PortBundleEntry GetEntryFromLocalCollectionByName(string key)
		{
      object mutex = MonitorEnter("GetEntryFromLocalCollectionByName");
      try {
        return m_NameDict[
          key];
      }
      finally {
        MonitorExit(mutex);
      }
		}
    public virtual bool ContainsEntryInLocalCollectionByName(string key)
		{
      object mutex = MonitorEnter("ContainsEntryInLocalCollectionByName");
      try {
        return m_NameDict.ContainsKey(
          key);
				}
      finally {
        MonitorExit(mutex);
      }
    }
    internal override void AddToKeyDictionaries(
          object entry)
		{
			PortBundleEntry portBundleEntry = (PortBundleEntry)entry;
			m_NameDict.Add(
				portBundleEntry.Name, 
				portBundleEntry);
		}
    /// <summary>
    /// Removes by the entry's current Name, so the dictionary entry is found only if Name is
    /// unchanged since it was added.
    /// </summary>
    internal override void RemoveFromKeyDictionaries(
          object entry)
		{
			PortBundleEntry portBundleEntry = (PortBundleEntry)entry;
			m_NameDict.Remove(
				portBundleEntry.Name);
		}
    internal override void ClearKeyDictionaries()
		{
			m_NameDict.Clear();
		}
    /// <summary>
    /// Locks the owner enum and returns it so MonitorExit releases the same object. It returns null
    /// without locking when there is no owner.
    /// </summary>
    internal override object MonitorEnter(
				string methodName)
		{
			object mutex = ownerEnum;
			if(mutex != null) {
				System.Threading.Monitor.Enter(mutex);
			}
			return mutex;
		}
    internal override void MonitorExit(
          object mutex)
		{
			if(mutex == null) {
				return;
			}
			System.Threading.Monitor.Exit(mutex);
		}
	} // End of PortBundlePrimaryCollection
}
