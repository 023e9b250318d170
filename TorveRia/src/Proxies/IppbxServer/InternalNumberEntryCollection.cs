/*
 * Holds the InternalNumberEntry objects that belong to one UserEntry, built on SArrayListFacade.
 * The internal constructors fill it from service records or from another collection. Add and the
 * indexer setter write the collection's parentEntry onto each entry they store. Lookups by number
 * use the base class's key methods with the number's decimal string. The key-dictionary and
 * monitor overrides here do no work, and Dispose clears the entries and drops the parent
 * reference.
 */
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSIppbxServerFacade;
using System;
using System.Runtime.CompilerServices;

namespace TorveRia.Proxies.IppbxServer
{
	public class InternalNumberEntryCollection : SArrayListFacade
	{
		// Object Data

		private UserEntry parentEntry;

		/// <summary>
		/// Default Konstruktor
		/// </summary>
		public InternalNumberEntryCollection()
		{
		}

		internal InternalNumberEntryCollection(UserEntry parentEntry, IppbxServerFacade m_IppbxServerFacade, TInternalNumberEnum.TInternalNumberEntry[] tEntries)
		{
			// This is set before the loop because Add copies parentEntry onto each entry and
			// throws when it is null and the entry has a non-empty data row id.
			this.parentEntry = parentEntry;
			for(int i=0; i<tEntries.Length; i++) {
                Add(new InternalNumberEntry(tEntries[i]));
			}
		}

		#region Properties

		protected virtual long ProxyNumber
		{
			get { return 0; }
		}

		public virtual InternalNumberEntry this[int Index] 
		{
			get { return (InternalNumberEntry) getItem(Index); }
			set 
			{
				// The value is stored first and then read back from List at the same index to get
				// parentEntry; unlike Add, no data row id check is made here.
				setItem(Index, value);
                ((InternalNumberEntry)List[Index]).parentEntry = parentEntry;
			}
		}
		#endregion 

		public virtual void Remove(InternalNumberEntry entry) 
		{
			base.Remove(entry);
		}

		public virtual void Add(InternalNumberEntry entry)
		{
            // A collection without a parent accepts only entries whose m_DataRowId is Guid.Empty;
            // an entry with any other id makes Add throw.
            if (this.parentEntry == null && entry.m_TInternalNumberEntry.m_DataRowId != Guid.Empty)
            {
                throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
            }
            entry.parentEntry = this.parentEntry;
            base.Add(entry);
		}
        /// <summary>
        /// Copies all entries from sourceCol to this collection.
        /// Appends the entries from sourceCol to the existing content.
        /// </summary>
        public virtual void CopyFrom(InternalNumberEntryCollection sourceCol)
        {
            for (int i = 0; i < sourceCol.Count; i++)
            {
                // Add sets each clone's parentEntry to this collection's parent, so the call can
                // throw under the same rule as Add.
                this.Add(sourceCol[i].Clone());
            }
        }

        public virtual InternalNumberEntry GetObjectByPrimaryKey(int InternalNumberID)
        {
            // For example, ID 42 gives the key "42".
            string key = "";
			// Avoiding the null concatenation problem
			key += InternalNumberID.ToString();
            InternalNumberEntry entry = (InternalNumberEntry) GetObjectByKey(key);
            return entry;
        } 

        public virtual bool ContainsObjectByPrimaryKey(int InternalNumberID)
        {
            string key = "";
			// Avoiding the null concatenation problem
			key += InternalNumberID.ToString();
            return ContainsObjectByKey(key);
        }

        public virtual InternalNumberEntrySortableCollection CreateSortableFilterCollection()
        {
            InternalNumberEntrySortableCollection filteredSortableCol = new InternalNumberEntrySortableCollection(this);
            return filteredSortableCol;
        }
		#region Internal

		internal override void AddToKeyDictionaries(object entry)
		{
			// The argument is only cast and no dictionary is kept, so an argument of another type
			// throws InvalidCastException.
			InternalNumberEntry theEntry = (InternalNumberEntry) entry;
		}
		internal override void RemoveFromKeyDictionaries(object entry)
		{
            InternalNumberEntry theEntry = (InternalNumberEntry)entry;
		}

		internal override void ClearKeyDictionaries()
		{
		}

		#endregion

		public virtual void Dispose()
		{
			this.Clear();
            this.parentEntry = null;
		}

		#region Monitore

		internal override System.Object MonitorEnter(string methodName)	{
			return null;
		}

		internal override void MonitorExit(System.Object mutex) {
		}
		#endregion 

        internal InternalNumberEntryCollection(InternalNumberEntryCollection col)
        {
            this.parentEntry = col.parentEntry;
            // Unlike CopyFrom, the entries of col are added as they are, without Clone.
            foreach (InternalNumberEntry entry in col)
            {
                Add(entry);
            }
        }

		#region ClassTrace

        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.GROUP_IPPBXSERVER, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

		#endregion
	}
}
