using System;
using System.Threading;
using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorveRia.WSInternalNumber;
using System.Collections.Generic;
namespace TorveRia.Proxies.InternalNumbers
{
	public class InternalNumberPrimaryCollection : SArrayList
	{
		public InternalNumberPrimaryCollection () : base()
		{
			// Number lookups ignore case using invariant culture, so "A100" and "a100" are the
			// same key and cannot both be in the dictionary.
			m_NumberDict = new Dictionary<String,InternalNumberEntry>(StringComparer.InvariantCultureIgnoreCase);
			// A collection made without an owner enum is marked not valid and runs without a lock.
			valid = false;
		}

		internal InternalNumberPrimaryCollection(InternalNumberEnum ownerEnum) : base()
		{
			m_NumberDict = new Dictionary<String,InternalNumberEntry>(StringComparer.InvariantCultureIgnoreCase);
			this.ownerEnum = ownerEnum;
			this.valid = true;

		}
		protected virtual long ProxyNumber
		{
			
			get
			{
				if(ownerEnum == null)
					return 0;
				return ownerEnum.ProxyNumber;
			}
		}
	

		public virtual bool Valid
		{

			get
			{
				object syncLock = MonitorEnter("Valid,Get");
				try
				{
					return valid;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public bool Valid
		}



		public virtual InternalNumberEntry this[int Index]
		{

			get
			{
				object syncLock = MonitorEnter("this[int Index],Get");
				try
				{
					return (InternalNumberEntry) getItem(Index);
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public InternalNumberEntry this

		set
			{
				object syncLock = MonitorEnter("this[int Index],Set");
				try
				{
					setItem(Index, value);
					// fix the owner enum
					((InternalNumberEntry)List[Index]).m_InternalNumberEnum = ownerEnum;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public InternalNumberEntry this
		}



		public virtual void Remove(InternalNumberEntry entry)
		{
			object syncLock = MonitorEnter("Remove");
			try
			{
				base.Remove(entry);
			}
			finally
			{
				MonitorExit(syncLock);
			}
		} // public void Remove



		public virtual void Add(InternalNumberEntry entry)
		{
			object syncLock = MonitorEnter("Add");
			try
			{
				if(ownerEnum == null && entry.m_TInternalNumberEntry.m_DataRowId != Guid.Empty)
				{
					throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				}
				base.Add(entry);
				// fix the owner enum
				entry.m_InternalNumberEnum = ownerEnum;
			}
			finally
			{
				MonitorExit(syncLock);
			}
		}

		public virtual void Add(InternalNumberPrimaryCollection Collection)
		{
			object syncLock = MonitorEnter("Add");
			try
			{
				// Each entry goes through Add, so each gets this collection's enum. The monitor
				// can be entered again by the same thread, so the nested locking does not
				// deadlock.
				for(int counter = 0; counter < Collection.Count; counter++)
				{
					this.Add(Collection[counter]);
				}
			}
			finally
			{
				MonitorExit(syncLock);
			}
		}

		/// <SUMMARY>
		/// Creates a new <C>InternalNumberEntrySortableCollection</C> object containing the same references
		/// as this <C>InternalNumberPrimaryCollection</C>.
		/// The new <C>InternalNumberEntrySortableCollection</C> can then be sorted with the methods
		/// provided by the <C>InternalNumberEntrySortableCollection</C>. This method does not affect the sort
		/// order of the original <C>InternalNumberPrimaryCollection</C>.
		/// </SUMMARY>
		/// <RETURNS> a new instance of <C>InternalNumberEntrySortableCollection</C>.</RETURNS>
		/// <SINCE>Version 5.4</SINCE>

		public virtual InternalNumberEntrySortableCollection CreateSortableFilterCollection()
		{
			object syncLock = MonitorEnter("CreateSortableFilterCollection");
			try
			{
				return new InternalNumberEntrySortableCollection(this);
			}
			finally
			{
				MonitorExit(syncLock);
			}
		}
		/// <SUMMARY>
		/// Returns the entry having the supplied primary key.
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

		public virtual InternalNumberEntry GetObjectByPrimaryKey(int InternalNumberID)
		{
			object syncLock = MonitorEnter("GetObjectByPrimaryKey");
			try
			{
				// Primary keys are looked up as their decimal string; ID 42 becomes the key "42".
				string key = "";
				key += InternalNumberID.ToString();
				return (InternalNumberEntry) GetObjectByKey(key);
			}
			finally
			{
				MonitorExit(syncLock);
			}
		}// public virtual InternalNumberEntry GetObjectByPrimaryKey


		/// <SUMMARY>
		/// Returns true when the provided object value matches the primary key of any entry in this collection.
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

		public virtual bool ContainsObjectByPrimaryKey(int InternalNumberID)
		{
			object syncLock = MonitorEnter("ContainsObjectByPrimaryKey");
			try
			{
				string key = "";
				key += InternalNumberID.ToString();
				return ContainsObjectByKey(key);
			}
			finally
			{
				MonitorExit(syncLock);
			}

		}


		/// <SUMMARY>
		/// Returns the entry having the supplied key.
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

		public virtual InternalNumberEntry GetEntryFromLocalCollectionByNumber(String key)
		{
			object syncLock = MonitorEnter("GetEntryFromLocalCollectionByNumber");
			try
			{
				// The dictionary indexer throws KeyNotFoundException for an unknown number, so
				// callers should test with ContainsEntryInLocalCollectionByNumber first.
				return m_NumberDict[key];
			}
			finally
			{
				MonitorExit(syncLock);
			}
		}

		/// <SUMMARY>
		/// Returns true when the provided value matches the Number of any entry in this collection.
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

		public virtual bool ContainsEntryInLocalCollectionByNumber(string key)
		{
			object syncLock = MonitorEnter("ContainsEntryInLocalCollectionByNumber");
			try
			{			
				return m_NumberDict.ContainsKey(key);
			}
			finally
			{
				MonitorExit(syncLock);
			}
		}



		internal override void AddToKeyDictionaries(Object entry)
		{

			InternalNumberEntry tEntry = (InternalNumberEntry)entry;
			// Dictionary.Add throws on a duplicate number, case ignored, and on an entry whose
			// Number is null.
			m_NumberDict.Add(tEntry.Number, tEntry);


		}

		internal override void RemoveFromKeyDictionaries(Object entry)
		{

			InternalNumberEntry tEntry = (InternalNumberEntry)entry;
			// The entry is removed by its current Number; if Number was changed after adding, the
			// old key stays in the dictionary.
			m_NumberDict.Remove(tEntry.Number);
		}

		internal override void ClearKeyDictionaries()
		{

			m_NumberDict.Clear();
		}

		/// <summary>
		/// Unlike the entry's version, this never throws: a collection with no owner enum always
		/// runs unlocked.
		/// </summary>
		internal override object MonitorEnter(string methodName)
		{
			object mutex = ownerEnum;
			if(mutex == null)
			{
				return null;
			}
			Monitor.Enter(mutex);
			return mutex;
		}

		internal override void MonitorExit(object mutex)
		{
			if(mutex == null)
				return;
			Monitor.Exit(mutex);

		}
#region ***** variables *****
		internal bool valid;
		internal InternalNumberEnum ownerEnum; 
		internal Dictionary<String,InternalNumberEntry> m_NumberDict;
		
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CLIENT_LIB, typeof(InternalNumberPrimaryCollection));


#endregion variables
	}// public class InternalNumberPrimaryCollection : SArrayList
}// namespace TorveRia
