/*
 * Holds the entries that belong to one parent PortEntry and stamps that parent onto each entry
 * added through Add or set through the indexer. Add enforces one rule: a collection without a
 * parent accepts only entries whose DataRowId is Guid.Empty. Lookups by EntryID turn the integer
 * into its decimal string and use the base key search. CreateSortableFilterCollection hands the
 * current entries to a sortable list.
 */
#pragma warning disable 1591

namespace TorveRia.Proxies.IppbxServer
{
	using System;
	using System.Collections.Generic;

	using TorroTia;
	using TorroTia.Exceptions;
	using TorroTia.Tracing;


    public class PortBundleLineOutNumReplEntryCollection : SArrayListFacade
	{	
		private PortEntry parentEntry;

		public PortBundleLineOutNumReplEntryCollection() : base()
		{
		}

	
		/// <summary>
		/// Wraps each transport record in a proxy and routes it through Add, so each one receives
		/// parentEntry.
		/// </summary>
		internal PortBundleLineOutNumReplEntryCollection(PortEntry parentEntry, IppbxServerFacade m_IppbxServerFacade, TorveRia.WSIppbxServerFacade.TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry[] tEntries)
		{
			this.parentEntry = parentEntry;
			for (int i=0 ; i < tEntries.Length; i++)
			{
					this.Add(new PortBundleLineOutNumReplEntry(tEntries[i]));
			}

		}

       
        protected virtual System.Int64 ProxyNumber {
            get {return 0;}
        }
              
		public virtual PortBundleLineOutNumReplEntry this[int Index]
		{
			get {return (PortBundleLineOutNumReplEntry)getItem(Index);}
			// Stores the entry first, then stamps the parent onto the stored item.
			set {setItem(Index, value);
				((PortBundleLineOutNumReplEntry)List[Index]).parentEntry = parentEntry;}
		}
  
		public virtual void Remove(PortBundleLineOutNumReplEntry entry)
		{
			base.Remove(entry);
		}

		public virtual void Add(PortBundleLineOutNumReplEntry entry)
		{
			if((parentEntry == null) && (entry.m_TPortBundleLineOutNumReplEntry.m_DataRowId != System.Guid.Empty)) throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
			entry.parentEntry = parentEntry;
			base.Add(entry);
		}


		/// <summary>
		/// Adds a clone of each source entry, so the two collections share no entry objects. Clones
		/// carry a Guid.Empty DataRowId, so they pass Add even when this collection has no parent.
		/// </summary>
		public virtual void CopyFrom(PortBundleLineOutNumReplEntryCollection sourceCol)
		{
			for( int i=0; i < sourceCol.Count; i++ )
				this.Add(sourceCol[i].Clone());
		}
		


		/// <summary>
		/// Turns EntryID into its decimal string, so 7 becomes "7", and looks that key up with the
		/// base key search.
		/// </summary>
		public virtual PortBundleLineOutNumReplEntry GetObjectByPrimaryKey(int EntryID)
		{
			string entryKey = "";

                      entryKey += EntryID;
                  

			return ((PortBundleLineOutNumReplEntry)(GetObjectByKey(entryKey))); 
		}

		public virtual bool ContainsObjectByPrimaryKey(int EntryID)
		{
			string entryKey = "";

                      entryKey += EntryID;
                  

			return ContainsObjectByKey(entryKey); 
		}



        
		public virtual PortBundleLineOutNumReplEntrySortableCollection CreateSortableFilterCollection()
		{
			return new PortBundleLineOutNumReplEntrySortableCollection(this);
		}


		internal override void AddToKeyDictionaries(object entry)
		{
			PortBundleLineOutNumReplEntry castEntry = (PortBundleLineOutNumReplEntry)entry;
		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
			PortBundleLineOutNumReplEntry castEntry = (PortBundleLineOutNumReplEntry)entry;
		}

		internal override void ClearKeyDictionaries()
		{
		}
	


		






        /// <summary>
        /// Empties the collection before dropping the parent reference.
        /// </summary>
        public virtual void Dispose()
        {
			
			this.Clear();
			parentEntry = null;
        }


		/// <summary>
		/// No lock is taken at this level: MonitorEnter returns null and MonitorExit ignores what
		/// it receives.
		/// </summary>
		internal override object MonitorEnter(string methodName)
		{
		


			return null;

		}

		internal override void MonitorExit(object mutex)
		{

		}

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.DataProxy, typeof(PortBundleLineOutNumReplEntryCollection));

	}


}
