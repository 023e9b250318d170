/*
 * Holds the PublicAccessPrefixEntry objects of one LocationEntry on top of SArrayListFacade. The
 * internal constructor wraps each transport record in a new entry and passes it through Add. Add
 * stamps the entry with the collection's parent and refuses entries with a DataRowId when there is
 * no parent. Lookups by primary key turn the ID into its decimal text and hand it to the base key
 * methods. The key-dictionary and monitor overrides do no work here, and
 * CreateSortableFilterCollection builds a bindable, sortable view of the current contents.
 */
using System;
using System.Collections.Generic;
using TorveRia.Proxies.IppbxServer;
using TorroTia.Exceptions;
using TorroTia.Configuration;
using static TorveRia.WSIppbxServerFacade.TPublicAccessPrefixEnum;

namespace TorveRia.Proxies.IppbxServer
{
    public class PublicAccessPrefixEntryCollection : SArrayListFacade
    {
        public PublicAccessPrefixEntryCollection()	
        {
        }

        /// <summary>
        /// Only the parent is stored; each record is wrapped, not copied, and goes through Add so
        /// it gets the parent.
        /// </summary>
        internal PublicAccessPrefixEntryCollection(LocationEntry parentEntry, IppbxServerFacade m_IppbxServerFacade, TorveRia.WSIppbxServerFacade.TPublicAccessPrefixEnum.TPublicAccessPrefixEntry[] tEntries)
        {
            this.parentEntry = parentEntry;

            for (int i = 0; i < tEntries.Length; i++)
            {
                this.Add(new PublicAccessPrefixEntry(tEntries[i]));
            }
        }

        private LocationEntry parentEntry;

        #region Editable Properties
        protected virtual Int64 ProxyNumber { get { return 0; } }
        #endregion Editable Properties
        
        #region Indexer
        /// <summary>
        /// The setter stores the item with setItem and then sets the parent on whatever now sits at
        /// that index; unlike Add, it does no DataRowId check.
        /// </summary>
        public virtual PublicAccessPrefixEntry this[Int32 Index] 
        { 
            get 
            { 
                return (PublicAccessPrefixEntry)this.getItem(Index); 
            }
            set
            { 
                this.setItem(Index, value);
                ((PublicAccessPrefixEntry)this.List[Index]).parentEntry = this.parentEntry;
            }
        }
        #endregion Indexer
        
        #region Remove_Method
        public virtual void Remove (PublicAccessPrefixEntry entry)
        {
            base.Remove(entry);
        }
        #endregion Remove_Method

        #region Add_Method
        /// <summary>
        /// Without a parent, only entries with an empty DataRowId, such as new or cloned ones, are
        /// accepted; any other entry raises SSystemCodeException.
        /// </summary>
        public virtual void Add(PublicAccessPrefixEntry entry)
        {
            if (this.parentEntry == null && entry.m_TPublicAccessPrefixEntry.m_DataRowId != Guid.Empty)
                throw new TorroTia.Exceptions.SSystemCodeException("Adding entry to collection without enum reference is no allowed");

            // The parent is assigned before base.Add, so the entry is already linked when the base
            // class stores it.
            entry.parentEntry = this.parentEntry;
            base.Add(entry);
        }
        #endregion Add_Method


        #region CopyFrom_Method
        /// <summary>
        /// Appends clones to the existing entries, so neither collection shares objects with the
        /// other; the clones' empty DataRowIds let them pass Add even here without a parent.
        /// </summary>
        public virtual void CopyFrom(PublicAccessPrefixEntryCollection sourceCol)
        {
            for (int i = 0; i < sourceCol.Count; i++)
            {                
                this.Add(sourceCol[i].Clone());
            }
        }
        #endregion CopyFrom_Method

        #region Utility Methods
        #region GetObjectByKey
        /// <summary>
        /// The key is the ID's decimal text, e.g. 42 becomes "42", passed to the base lookup.
        /// </summary>
        public virtual PublicAccessPrefixEntry GetObjectByPrimaryKey(Int32 PublicAccessPrefixID)
        {
            String keyCode = "";
            keyCode += PublicAccessPrefixID.ToString();
            return (PublicAccessPrefixEntry)GetObjectByKey(keyCode);
        }
        #endregion GetObjectByKey
        #region ContainsObjectByKey
        public virtual Boolean ContainsObjectByPrimaryKey(Int32 PublicAccessPrefixID)
        {
            String keyCode = "";
            keyCode += PublicAccessPrefixID.ToString();
            return ContainsObjectByKey(keyCode);
        }
        #endregion ContainsObjectByKey
        #region CreateSortableFilterCollection
        /// <summary>
        /// The view is filled once, now; later changes here reach it only after its
        /// FillFromPrimaryCollection or RemoveSort.
        /// </summary>
        public virtual PublicAccessPrefixEntrySortableCollection CreateSortableFilterCollection()
        {
            return new PublicAccessPrefixEntrySortableCollection(this);
        }
        #endregion CreateSortableFilterCollection
        #region AddToKeyDictionaries
        /// <summary>
        /// Only casts the entry, which throws InvalidCastException for another type; no key is
        /// recorded.
        /// </summary>
        internal override void AddToKeyDictionaries(Object entry)
        {
            PublicAccessPrefixEntry tEntry = (PublicAccessPrefixEntry)entry;
        }
        #endregion AddToKeyDictionaries
        #region RemoveFromKeyDictionaries
        internal override void RemoveFromKeyDictionaries(Object entry)
        {
            PublicAccessPrefixEntry tEntry = (PublicAccessPrefixEntry)entry;
        }
        #endregion RemoveFromKeyDictionaries
        #region ClearKeyDictionaries
        internal override void ClearKeyDictionaries()
        {
        }
        #endregion ClearKeyDictionaries
        #endregion Utility Methods

        #region IDispose
        /// <summary>
        /// Empties the list and drops the parent; the entries themselves are not disposed.
        /// </summary>
        public virtual void Dispose()
        {
            this.Clear();
            this.parentEntry = null;
        }
        #endregion IDispose

        #region Thread Synchronization
        /// <summary>
        /// Returns null, and MonitorExit does nothing, so neither override takes a lock.
        /// </summary>
        internal override Object MonitorEnter(String methodName)
        {
            return null;
        }

        internal override void MonitorExit(Object mutex)
        {
        }
        #endregion

        #region Tracing

		protected static TorroTia.Tracing.STraceInfo ClassTrace =
			new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.ConfigData, typeof(PublicAccessPrefixEntryCollection));

		#endregion
    }
}
