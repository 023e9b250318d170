/*
 * Keeps the entries of one parent entry on top of the SArrayListFacade base list, and stamps that
 * parent onto every entry that passes through Add or the indexer setter. The internal constructor
 * wraps each element of a transport array in an entry proxy that shares the element, and CopyFrom
 * appends clones of another collection's entries. Lookups by EntryID build a decimal string key
 * and defer to the base class. CreateSortableFilterCollection hands out a separate sortable view
 * over the current entries.
 */
using System;
using System.Collections.Generic;

using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;

using TransportArray = TorveRia.WSPortManagerFacade.TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry[];

namespace TorveRia.Proxies.PortManager
{
    public class PortBundleLineOutNumReplEntryCollection : SArrayListFacade
    {
        
        /// <summary>
        /// Null for collections made with the public constructor; in that case Add refuses entries
        /// whose DataRowId is set.
        /// </summary>
        private PortEntry parentEntry;

        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(PortBundleLineOutNumReplEntryCollection));


        public PortBundleLineOutNumReplEntryCollection()
        {
            
        }

        internal PortBundleLineOutNumReplEntryCollection(PortEntry parentEntry, PortManagerFacade m_PortManagerFacade, TransportArray tEntries)
        {
            this.parentEntry = parentEntry;
            // Each array element becomes an entry that shares it, and Add then sets that entry's
            // parent.
            for (int i = 0; i < tEntries.Length; i++)
                this.Add(new PortBundleLineOutNumReplEntry(tEntries[i]));
        }


        protected virtual long ProxyNumber
        {
            get { return 0; }
        }

        // Indexers
        public virtual PortBundleLineOutNumReplEntry this[int Index]
        {
            get 
            { 
                return (PortBundleLineOutNumReplEntry) this.getItem(Index);  
            }
            set
            {
                // After setItem stores the entry, its parent is overwritten with this collection's
                // parent, matching what Add does.
                this.setItem(Index, value);
                ((PortBundleLineOutNumReplEntry)(this.List[Index])).parentEntry = this.parentEntry;
            }
        }

        // Methods
        public virtual void Remove(PortBundleLineOutNumReplEntry entry)
        {
            base.Remove((object)entry);
        }

        public virtual void Add(PortBundleLineOutNumReplEntry entry)
        {
            // A collection without a parent entry accepts only entries whose DataRowId is empty,
            // such as new, cloned or disposed entries. Any other entry raises SSystemCodeException
            // before anything is stored.
            if ((this.parentEntry == null) && (entry.m_TPortBundleLineOutNumReplEntry.m_DataRowId != Guid.Empty))
                throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");

            // Any previous parent is overwritten, with null when this collection has none.
            entry.parentEntry = this.parentEntry;
            base.Add((object)entry);
        }

        public virtual void CopyFrom(PortBundleLineOutNumReplEntryCollection sourceCol)
        {
            PortBundleLineOutNumReplEntryCollection newCol = new PortBundleLineOutNumReplEntryCollection();
            
            // Existing entries are kept and each source entry is appended as a clone, so the two
            // collections share no entry objects. Clones have an empty DataRowId, so Add accepts
            // them even when this collection has no parent.
            for (int i = 0; i < sourceCol.Count; i++)
                this.Add(sourceCol[i].Clone());
        }

        public virtual PortBundleLineOutNumReplEntry GetObjectByPrimaryKey(int EntryID)
        {
            string key = "";
            // The key is EntryID in decimal, so 42 gives "42", the same text ToString returns for
            // an entry whose EntryID is set.
            key = key + EntryID.ToString();
            return (PortBundleLineOutNumReplEntry)this.GetObjectByKey(key);
        }

        public virtual bool ContainsObjectByPrimaryKey(int EntryID)
        {
            string key = "";
            key = key + EntryID.ToString();
            return this.ContainsObjectByKey(key);
        }

        public virtual PortBundleLineOutNumReplEntrySortableCollection CreateSortableFilterCollection()
        {
            // The view copies the current entries once; later changes here appear in it only after
            // its FillFromPrimaryCollection is called.
            return new PortBundleLineOutNumReplEntrySortableCollection(this);
        }

        internal override void AddToKeyDictionaries(object entry)
        {
            PortBundleLineOutNumReplEntry exactEntry = (PortBundleLineOutNumReplEntry)entry;
        }

        internal override void RemoveFromKeyDictionaries(object entry)
        {
            PortBundleLineOutNumReplEntry exactEntry = (PortBundleLineOutNumReplEntry)entry;
        }

        internal override void ClearKeyDictionaries()
        {
        }

        public virtual void Dispose()
        {
            this.Clear();
            this.parentEntry = null;
        }


        internal override object MonitorEnter(string methodName)
        {
            // No lock is taken: a null mutex is returned, and MonitorExit ignores it.
            return null;
        }

        internal override void MonitorExit(object mutex)
        {
            
        }
    }
}
