/*
 * Holds the parameter entries that belong to one port entry on top of the base list facade, and
 * stamps that port entry as parent on each entry put in through Add or the indexer. Lookup by
 * EntryID builds a decimal string key and goes through the base key search.
 * CreateSortableFilterCollection hands the same entries to a sortable view.
 */
using TorroTia.Exceptions;
using TorroTia.Tracing;
using static TorveRia.WSPortManagerFacade.TPortParameterEnum;

namespace TorveRia.Proxies.PortManager
{
	public class PortParameterEntryCollection : SArrayListFacade
	{
		#region Class Members
	    protected static new STraceInfo ClassTrace =
			    new STraceInfo(TraceModules.LibraryTrace, typeof(PortParameterEntryCollection));

        private PortEntry parentEntry;
		#endregion

		#region Proxy Constructors and Properties
		public PortParameterEntryCollection()
		{
		}
		/// <summary>
		/// Wraps each received record in a PortParameterEntry and passes it through Add, so each
		/// one gets this collection's parent; a null array throws NullReferenceException.
		/// </summary>
		internal PortParameterEntryCollection(PortEntry parentEntry, PortManagerFacade m_PortManagerFacade, TPortParameterEntry[] tEntries)
		{
            this.parentEntry = parentEntry;
			for (int i = 0; i < tEntries.Length; i++)
			{
				this.Add(new PortParameterEntry(tEntries[i]));
			}
		}
        protected virtual long ProxyNumber
        {
            get
            {
                return 0;
            }
        }
		#endregion
			
		#region Generic Entry Collection Methods
		public virtual PortParameterEntry this[int Index]
		{
			get
			{
				return (PortParameterEntry)getItem(Index);
			}
			// Replaces the item through the base and then sets the parent on the stored entry;
			// unlike Add, no row id check is made here.
			set
			{
				setItem(Index, value);
                ((PortParameterEntry)this.List[Index]).parentEntry = parentEntry;
			}
		}
		public virtual void Remove(PortParameterEntry entry)
		{
			base.Remove(entry);
		}
		public virtual void Add(PortParameterEntry entry)
		{
            // An entry carrying a row id may join only a collection that has a parent; new, cloned
            // or disposed entries have Guid.Empty and are accepted anywhere.
            if (this.parentEntry == null && entry.m_TPortParameterEntry.m_DataRowId != System.Guid.Empty)
                throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
            entry.parentEntry = parentEntry;
			base.Add(entry);
		}
		/// <summary>
		/// Adds clones rather than the source entries, so the source entries keep their own parent
		/// while each clone gets this collection's parent.
		/// </summary>
		public virtual void CopyFrom(PortParameterEntryCollection sourceCol)
		{
			for(int i = 0 ; i < sourceCol.Count; i++)
			{
				this.Add(sourceCol[i].Clone());
			}
		}
        /// <summary>
        /// The key is the decimal text of EntryID, so 42 becomes "42", the form ToString yields for
        /// an entry whose EntryID is set.
        /// </summary>
        public virtual PortParameterEntry GetObjectByPrimaryKey(int EntryID)
        {
            string strRet = "";
			
            strRet += EntryID.ToString();
			
			return (PortParameterEntry)(this.GetObjectByKey(strRet));
        }
        public virtual bool ContainsObjectByPrimaryKey(int EntryID)
        {
            string strRet = "";
			
            strRet += EntryID.ToString();
			
			return this.ContainsObjectByKey(strRet);
        }
		#endregion
		public virtual PortParameterEntrySortableCollection CreateSortableFilterCollection()
		{
			return new PortParameterEntrySortableCollection(this);
		}
			
        #region Key Dictionaries Methods

        internal override void AddToKeyDictionaries(object entry)
		{
            PortParameterEntry tmpEntry = (PortParameterEntry)entry;
		}
		internal override void RemoveFromKeyDictionaries(object entry)
		{
            PortParameterEntry tmpEntry = (PortParameterEntry)entry;
		}
		internal override void ClearKeyDictionaries()
		{
		}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Empties the list and forgets the parent; the removed entries keep their own parentEntry.
		/// </summary>
		public virtual void Dispose()
		{
			this.Clear();
            this.parentEntry = null;
		}
        internal override object MonitorEnter(string methodName)
        {
            return null;
        }

        internal override void MonitorExit(object mutex)
        {
        }
        #endregion			
	}	
}
