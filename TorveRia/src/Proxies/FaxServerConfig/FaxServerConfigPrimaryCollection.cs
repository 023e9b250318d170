using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Win32;
using System.Runtime;


using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.FaxServerConfig
{
	/// <summary>
	/// Primary collection class that acts like an ArrayList for FaxServerConfigEntry objects
	/// </summary>
	public  class FaxServerConfigPrimaryCollection : SArrayList
	{
		internal bool valid;
		internal FaxServerConfigEnum ownerEnum = null;

		/// <summary>
		/// Public Constructor for a primary generated collection class,just calls its base class
		/// constructor and clears the valid flag.
		/// </summary>
		public FaxServerConfigPrimaryCollection() :base()
		{
			this.valid = false;
		}

		/// <summary>
		/// internal Constructor for a primary generated collection class,just calls its base class
		/// constructor and sets the valid flag.
		/// </summary>
		internal FaxServerConfigPrimaryCollection(FaxServerConfigEnum ownerEnum)
		{
			this.ownerEnum = ownerEnum;
			this.valid = true;
		}

		/// <summary>
		/// Protected virtual property.  Returns the owner enum's ProxyNumber, or 0 without an owner.
		/// </summary>
		protected virtual Int64 ProxyNumber
		{
            get
            {
                // A collection made with the public constructor has no owner, so it reports 0 and
                // Valid stays false.
                if (ownerEnum == null)
                {
                    return 0;
                }
                return ownerEnum.ProxyNumber;
            }
		}

		/// <summary>
		/// Public virtual property returns the valid flag.  It is true when the collection
		/// was created by its owner enum.
		/// </summary>
		public virtual bool Valid
		{
			get
			{
				Object mutex = MonitorEnter("Valid,Get");
				try
				{ 
				    return this.valid;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		/// <summary>
		/// Public Virtual Property.  Returns a FaxServerConfigEntry reference casted from an Object from the List property.
		/// Calling set stores the entry and assigns it to the owner enum.
		/// </summary>
		public virtual  FaxServerConfigEntry this[int Index]
		{
			get
			{
				Object mutex = MonitorEnter("this[int Index],Get");
				try
				{ 
					return (FaxServerConfigEntry) getItem(Index);
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				Object mutex = MonitorEnter("this[int Index],Set");
				try
				{ 
					// The entry is reassigned to this collection's owner after storing, so a value
					// that came from another set now points at this one.
					setItem(Index, value);
					((FaxServerConfigEntry)List[Index]).m_FaxServerConfigEnum = ownerEnum;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
			
        /// <summary>
		/// Remove the desired entry.
		/// </summary>
		public virtual void Remove(FaxServerConfigEntry entry)
		{
			Object mutex = MonitorEnter("Remove");
			try
			{ 
				base.Remove(entry);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		
		/// <summary>
		/// Add the desired entry to this collection and assign it to the owner enum.
		/// </summary>
		/// <param name="entry"></param>
		public virtual void Add(FaxServerConfigEntry entry)
		{
			Object mutex = MonitorEnter("Add");
			try
			{ 
				// Only entries with an empty DataRowId may go into an owner-less collection.
				if (ownerEnum == null && entry.m_TFaxServerConfigEntry.m_DataRowId != Guid.Empty)
				{
					throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				}
				base.Add(entry);
				// With no owner this sets the entry's enum reference to null, detaching it from
				// any previous set.
				entry.m_FaxServerConfigEnum = ownerEnum;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// Add the desired entries in the passed collection to this collection.
		/// </summary>
		public virtual void Add(FaxServerConfigPrimaryCollection Collection)
		{
			Object mutex = MonitorEnter("Add");
			try
			{ 
				// Each nested Add takes the same owner lock again; Monitor is reentrant, so this
				// does not deadlock.
				for (int i=0; i < Collection.Count; i++)
				{
					// Entries taken from the other collection are reassigned to this collection's
					// owner enum.
					this.Add(Collection[i]);
				}
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// Creates a sortable uninclusive (Filter Collection) from this primary collection
		/// </summary>
		public virtual FaxServerConfigEntrySortableCollection CreateSortableFilterCollection()
		{
			Object mutex = MonitorEnter("CreateSortableFilterCollection");
			try
			{ 
				return new FaxServerConfigEntrySortableCollection(this);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Public virtual method that returns the data entry reference for the key specified,
		/// The key consists of 1 component [ServerID].
		/// </summary>
		/// <returns>Data Entry reference for the given key</returns>
		public virtual  FaxServerConfigEntry GetObjectByPrimaryKey(System.Int32 ServerID)
		{
			Object mutex = MonitorEnter("GetObjectByPrimaryKey");
			try
			{ 
				// The lookup key is the decimal text of ServerID, e.g. 42 becomes "42"; the keys
				// used by the base index must be built the same way.
				string key="";
				key+=ServerID.ToString();
				return (FaxServerConfigEntry) GetObjectByKey(key);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// Public virtual method that returns true (valid reference) or false (doesn't exist in the index)
		/// for the key specified. The key consists of 1 component [ServerID].
		/// </summary>
		/// <returns>True if reference for the given key exists, false if not.</returns>
		public virtual  bool ContainsObjectByPrimaryKey(System.Int32 ServerID)
		{
			Object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
			try
			{ 
				string key="";
				key+=ServerID.ToString();
				return ContainsObjectByKey(key);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		///<summary>
		/// Add an entry to the dictionaries
		/// </summary>
		internal override  void AddToKeyDictionaries(object entry)
		{
			// This primary collection keeps no extra key dictionaries; the cast only requires the
			// object to be a FaxServerConfigEntry.
			FaxServerConfigEntry Entry = (FaxServerConfigEntry) entry;
		}
		/// <summary>
		/// Remove an entry from the dictionaries
		/// </summary>
		internal override  void RemoveFromKeyDictionaries(object entry)
		{
			// Nothing is removed here beyond the cast, matching AddToKeyDictionaries.
			FaxServerConfigEntry Entry = (FaxServerConfigEntry) entry;
		}
		/// <summary>
		/// Clear the dictionaries
		/// </summary>
		internal override  void ClearKeyDictionaries()
		{

		}

		/// <summary>
		/// Use the ownerEnums mutex (lock object) for collection locking
		/// </summary>
		internal override  Object MonitorEnter(string methodName)
		{
			// The owner enum object itself is the lock, so this collection shares one lock with
			// its owning set and every sibling collection of that set.
			Object mutex=this.ownerEnum;
			// Without an owner no lock is taken and null is returned, so access to an owner-less
			// collection is not serialized.
			if (mutex == null)
				return null;
			Monitor.Enter(mutex);
			return mutex;
		}

		/// <summary>
		/// Use the ownerEnums mutex (lock object) for collection locking
		/// </summary>
		internal override  void MonitorExit(Object mutex)
		{
			// Pairs with MonitorEnter: a null mutex means no lock was taken, so there is nothing
			// to release.
			if (mutex!=null)
				Monitor.Exit(mutex);
		}
		/// <summary>
		/// Trace information for this class.
		/// </summary>
		protected static STraceInfo ClassTrace =
			new STraceInfo(TraceModules.CLASS_NORMAL,typeof(FaxServerConfigPrimaryCollection));
	}
}
