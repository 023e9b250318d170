namespace  TorveRia.Proxies.IppbxServer{
	using  TorveRia.WSIppbxServerFacade;
	using  TorroTia.Tracing;
	using  TorroTia.Exceptions;
	using System.Collections.Generic;
	using System;
	
	[Serializable]	
	public  class PortNumberRangeEntryCollection: SArrayListFacade
	{	
		//--Declarations
		private PortEntry parentEntry;
		
		///*Constructor
		public PortNumberRangeEntryCollection(): base()
		{
		}
		
		/// Internal constructor...
		internal PortNumberRangeEntryCollection(PortEntry parentEntry, IppbxServerFacade m_IppbxServerFacade, TPortNumberRangeEnum.TPortNumberRangeEntry[] tEntries): base()
		{
			// The parent is set before the loop so that Add below stamps each wrapped entry with
			// it and does not throw for rows that already carry a data row id.
			this.parentEntry = parentEntry;
			for (int i = 0; i < tEntries.Length; i++)
			{
				Add(new PortNumberRangeEntry(tEntries[i]));
			}
		}
		
		protected virtual  long ProxyNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		///  Get or Set PortNumberRangeEntry specified by index
		/// </summary>
		/// <param name="Index"> Specified index </param>
		/// <return>  The type as PortNumberRangeEntry </return>
		public virtual PortNumberRangeEntry this[int Index]
		{
		    get
		    {
                return (PortNumberRangeEntry)getItem(Index);
		    }
		    set
		    {
		        setItem(Index, value);
		        ((PortNumberRangeEntry)this.List[Index]).parentEntry = this.parentEntry;
		    }
		}
		
		/// <summary>
		///  Remove specified entry table from collection
		/// </summary>
		/// <param name="entry">PortNumberRangeEntry which need to remove</param>
		public virtual void Remove(PortNumberRangeEntry entry)
		{
			base.Remove(entry);
		}

		/// <summary>
		///  Add new entry table 
		/// </summary>
		/// <param name="entry">PortNumberRangeEntry Object which need add to collection</param>
		public virtual void Add(PortNumberRangeEntry entry)
		{
			// An entry that already has a data row id may only join a collection that has a
			// parent; a new entry with an empty id may join a parentless one.
			if( this.parentEntry == null && entry.m_TPortNumberRangeEntry.m_DataRowId != Guid.Empty )
			{
				throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
			}	
			// Add overwrites the entry's parent, so moving an entry between collections re-parents
			// it to the last collection it was added to.
			entry.parentEntry = this.parentEntry;
			base.Add(entry);
		}
		
		/// <summary>
		///  CopyFrom other collection
		/// </summary>
		/// <param name="sourceCol">source PortNumberRangeEntryCollection object which want copy from</param>
		public virtual void CopyFrom(PortNumberRangeEntryCollection sourceCol)
		{
			// This local collection is built and then never used.
			PortNumberRangeEntryCollection orig_m_Collection = new PortNumberRangeEntryCollection();
			for (int i = 0; i < sourceCol.Count; i++)
			{
				// Each source entry is cloned before adding, so this collection never shares entry
				// objects with the source; the new entries take this collection's parent.
				this.Add(sourceCol[i].Clone()); 
			}
		}

		/// <summary>
		///  Get PortNumberRangeEntry specified by primary key
		/// </summary>
		/// <param name="PortNumberRangeID"> Primary key of PortNumberRange </param>
		/// <return>  The PortNumberRangeEntry object </return>
		public virtual PortNumberRangeEntry GetObjectByPrimaryKey(Int32 PortNumberRangeID)
		{
  			// The lookup key is the id as decimal text, for example 42 becomes "42"; the key
  			// dictionaries must use the same format.
  			string objKey = "";
			objKey += PortNumberRangeID.ToString();
			return (PortNumberRangeEntry)this.GetObjectByKey(objKey);
		}

		/// <summary>
		///  Get Whether have specified PortNumberRangeEntry entry specified by primary key
		/// </summary>
		/// <param name="PortNumberRangeID"> Primary key of PortNumberRange </param>
		public virtual bool ContainsObjectByPrimaryKey(Int32 PortNumberRangeID)
		{
			string objKey = "";
			objKey += PortNumberRangeID.ToString();
			return this.ContainsObjectByKey(objKey);
		}
		
		public virtual PortNumberRangeEntrySortableCollection CreateSortableFilterCollection()
		{
			return new PortNumberRangeEntrySortableCollection(this);
		}
		
		protected static new STraceInfo ClassTrace = new STraceInfo(TraceModules.IPPBXCLIENTPROXIES, typeof(PortNumberRangeEntryCollection));
		
		// InnerCollection key management methods
		#region Members for InnerCollection key management

		/// <summary>
		///  Add specified entry by key(s) to inner key management
		/// </summary>
		internal override void AddToKeyDictionaries(Object entry)
		{
			PortNumberRangeEntry objEntry = (PortNumberRangeEntry)entry;
		}

		/// <summary>
		///  Remove specified entry by key(s) from inner key management
		/// </summary>
		internal override void RemoveFromKeyDictionaries(Object entry)
		{
			PortNumberRangeEntry objEntry = (PortNumberRangeEntry)entry;
		}

		/// <summary>
		///  Clear inner key management
		/// </summary>
		internal override void ClearKeyDictionaries()
		{
		}
		#endregion //Members for InnerCollection key management
		

		/// <summary>
		/// Clearing first and then dropping the parent leaves the collection empty and parentless,
		/// so a later Add of an entry with a data row id throws.
		/// </summary>
		public virtual void Dispose()
		{
			this.Clear();
			parentEntry = null;
		}
		
		#region ForSA
        /// <summary>
        /// These overrides return no mutex and do nothing on exit, so calls through the base class
        /// take no lock.
        /// </summary>
        internal override Object MonitorEnter(string methodName)
	    { 
	        return null; 
	    }
	    
	    internal override void MonitorExit(Object mutex)
	    {
    	    
	    }
		#endregion
	}
}
