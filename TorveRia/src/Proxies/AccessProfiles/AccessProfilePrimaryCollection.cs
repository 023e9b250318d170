/*
 * Keeps the entries owned by one AccessProfileEnum in an SArrayList, plus a case-insensitive name
 * dictionary that the key dictionary overrides update. Adding an entry or storing one by index
 * stamps the collection's enum into it, so the entries share the enum's lock. Members lock on the
 * owning enum. A collection without an enum runs unlocked and accepts only entries whose row id is
 * empty. Primary key lookups turn the ProfileID into its string form and go through the base key
 * lookup.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.AccessProfiles
{
	public class AccessProfilePrimaryCollection : SArrayList
	{
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.TorveRiaProxies, typeof(AccessProfilePrimaryCollection));

		/// <summary>
		/// Only the public constructor sets this to false, and nothing here changes it afterwards.
		/// </summary>
		internal bool valid;
		internal AccessProfileEnum ownerEnum;

		/// <summary>
		/// Keys ignore case, so "Admin" and "ADMIN" map to the same entry.
		/// </summary>
		internal Dictionary<string, AccessProfileEntry> m_NameDict = new Dictionary<string, AccessProfileEntry>(StringComparer.InvariantCultureIgnoreCase);


		public AccessProfilePrimaryCollection()
		{
			valid = false;
		}

		internal AccessProfilePrimaryCollection(AccessProfileEnum ownerEnum)
		{
			this.ownerEnum = ownerEnum;
			valid = true;
		}

		protected virtual long ProxyNumber
		{ 
			get
			{
				if (ownerEnum==null)
				{
					return 0;
				}
				else
				{
					return ownerEnum.ProxyNumber;
				}
			}
		}

		public virtual bool Valid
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
			}
		}

		public virtual AccessProfileEntry this[int Index] 
		{ 
			get 
			{
				object mutex = MonitorEnter("this[int Index],Get");
				try
				{
					return (AccessProfileEntry)getItem(Index); 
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
					// After the store, the entry is given this collection's enum. If there is
					// none, the entry becomes detached.
					setItem(Index,value);
					((AccessProfileEntry)List[Index]).m_AccessProfileEnum = ownerEnum;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual void Remove(AccessProfileEntry entry)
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

		public virtual void Add(AccessProfileEntry entry)
		{
			object mutex = MonitorEnter("Add");
			try
			{
				// An enum-less collection accepts only unsaved entries, meaning those with an
				// empty row id.
				if (ownerEnum == null && entry.m_TAccessProfileEntry.m_DataRowId != System.Guid.Empty)
				{
					throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				}
				base.Add(entry);
				// The enum is set only after base.Add succeeds.
				entry.m_AccessProfileEnum = ownerEnum;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public virtual void Add(AccessProfilePrimaryCollection Collection)
		{
			object mutex = MonitorEnter("Add");
			try
			{
				for (int i = 0; i<Collection.Count;++i)
				{
					// Each entry passes through the single-entry Add, so it gets this enum and the
					// row id check. Monitor reentrancy allows the nested lock.
					Add(Collection[i]);
				}
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public virtual AccessProfileEntrySortableCollection CreateSortableFilterCollection()
		{
			object mutex = MonitorEnter("CreateSortableFilterCollection");
			try
			{
				return new AccessProfileEntrySortableCollection(this);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public virtual AccessProfileEntry GetObjectByPrimaryKey(System.Int32 ProfileID)
		{
			object mutex = MonitorEnter("GetObjectByPrimaryKey");
			try
			{
				string res = "";
				
				
				// The key is the ID as a string. For example, 17 becomes "17".
				res += ProfileID.ToString();
				return (AccessProfileEntry)GetObjectByKey(res);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		//*************************************************************
		public virtual bool ContainsObjectByPrimaryKey(System.Int32 ProfileID)
		{
			object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
			try
			{
				string res = "";
				
				
				res += ProfileID.ToString();
				return ContainsObjectByKey(res);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		//*************************************************************
		public virtual AccessProfileEntry GetEntryFromLocalCollectionByName(string key)
		{
			object mutex = MonitorEnter("GetEntryFromLocalCollectionByName");
			try
			{
				// The Dictionary indexer throws KeyNotFoundException for an unknown name, so check
				// with ContainsEntryInLocalCollectionByName first.
				return m_NameDict[key];
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public virtual bool ContainsEntryInLocalCollectionByName(string key)
		{
			object mutex = MonitorEnter("ContainsEntryInLocalCollectionByName");
			try
			{
				return m_NameDict.ContainsKey(key);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		internal override void AddToKeyDictionaries(object entry)
		{
			AccessProfileEntry uEntry = (AccessProfileEntry)entry;

			// Dictionary.Add throws ArgumentException for a name already present (ignoring case)
			// and ArgumentNullException when Name is null.
			m_NameDict.Add(uEntry.Name, uEntry);
		}
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			AccessProfileEntry uEntry = (AccessProfileEntry)entry;

			// Removal uses the entry's current Name, so it finds the slot only if the name is
			// unchanged since it was added.
			m_NameDict.Remove(uEntry.Name);


		}
		//*************************************************************
		internal override void ClearKeyDictionaries()
		{
			m_NameDict.Clear();
		}

		/// <summary>
		/// Unlike the entry version there is no row id check, so a missing enum always means
		/// running unlocked.
		/// </summary>
		internal override object MonitorEnter(string methodName)
		{
			object res = ownerEnum;
			if (res == null)
			{
				return null;
			}
			Monitor.Enter(res);
			return res;
		}

		internal override void MonitorExit(object mutex)
		{
			if (mutex != null)
			{
				Monitor.Exit(mutex);
			}
		}
	}
}
