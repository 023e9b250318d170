/*
 * Holds the address-range entries of one phone controller entry and keeps each stored entry's
 * parentEntry pointing at that owner. Entries arrive from a transport array through the internal
 * constructor, or one at a time through Add, CopyFrom and the indexer, and each of these sets the
 * owner on the entry. Lookups by range ID build a string key and pass it to the base list.
 * CreateSortableFilterCollection gives a bindable, sortable copy of the list.
 */
using System;
using System.Collections.Generic;

namespace TorveRia.Proxies.Admin
{
    public class PhoneControllerAddressRangeEntryCollection : SArrayListFacade
    {
        protected static TorroTia.Tracing.STraceInfo
            ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.PROXIES, typeof(PhoneControllerAddressRangeEntryCollection));
        /// <summary>
        /// Owner set on every entry that is added or set. It is null for collections made with the
        /// public constructor and after Dispose, and then Add rejects entries that have a non-empty
        /// DataRowId.
        /// </summary>
        private PhoneControllerEntry parentEntry;
        public PhoneControllerAddressRangeEntryCollection()
            : base()
        { }
        internal PhoneControllerAddressRangeEntryCollection(PhoneControllerEntry parentEntry, AdminFacade m_AdminFacade, TorveRia.WSAdminFacade.TPhoneControllerAddressRangeEnum.TPhoneControllerAddressRangeEntry[] tEntries)
            : base()
        {
            // Set before the loop so that each Add below passes the owner check and gives the
            // owner to the new entry.
            this.parentEntry = parentEntry;
            for (int i = 0; i < tEntries.Length; i++)
                this.Add(new PhoneControllerAddressRangeEntry(tEntries[i]));
        }
        protected virtual long ProxyNumber
        {
            get { return 0; }
        }

        public virtual PhoneControllerAddressRangeEntry this[int Index]
        {
            get { return (PhoneControllerAddressRangeEntry)this.getItem(Index); }
            set
            {
                this.setItem(Index, value);
                ((PhoneControllerAddressRangeEntry)List[Index]).parentEntry = this.parentEntry;
            }
        }

        public virtual void Remove(PhoneControllerAddressRangeEntry entry)
        {
            base.Remove(entry);
        }

        public virtual void Add(PhoneControllerAddressRangeEntry entry)
        {
            // An entry with a non-empty DataRowId can only join a collection that has an owner.
            // Without an owner, only entries whose DataRowId is Guid.Empty are accepted.
            if (this.parentEntry == null && entry.m_TPhoneControllerAddressRangeEntry.m_DataRowId != System.Guid.Empty)
                throw new TorroTia.Exceptions.SSystemCodeException("Adding entry to collection without enum reference is no allowed");

            entry.parentEntry = this.parentEntry;
            base.Add(entry);
        }

        public virtual void CopyFrom(PhoneControllerAddressRangeEntryCollection sourceCol)
        {
            // Appends and keeps the existing entries. Each source entry is cloned and passed
            // through Add, so the copy gets this collection's owner, not the source's.
            for (int i = 0; i < sourceCol.Count; i++)
            {
                this.Add(sourceCol[i].Clone());
            }
        }

        public virtual PhoneControllerAddressRangeEntry GetObjectByPrimaryKey(int PhoneControllerAddressRangeID)
        {
			// The key is the ID in decimal, e.g. 42 gives "42".
			string key = "";

			key += PhoneControllerAddressRangeID.ToString();

			return (PhoneControllerAddressRangeEntry)base.GetObjectByKey(key);
        }

        public virtual bool ContainsObjectByPrimaryKey(int PhoneControllerAddressRangeID)
        {
			string key = "";

			key += PhoneControllerAddressRangeID.ToString();

			return base.ContainsObjectByKey(key);
        }

        public virtual PhoneControllerAddressRangeEntrySortableCollection CreateSortableFilterCollection()
        {
            return new PhoneControllerAddressRangeEntrySortableCollection(this);
        }
        internal override void AddToKeyDictionaries(object entry)
        {
            PhoneControllerAddressRangeEntry tentry = (PhoneControllerAddressRangeEntry)entry;
        }

        internal override void RemoveFromKeyDictionaries(object entry)
        {
            PhoneControllerAddressRangeEntry tentry = (PhoneControllerAddressRangeEntry)entry;
        }

        internal override void ClearKeyDictionaries()
        {
			
        }

        
        /// <summary>
        /// Afterwards the collection is empty and has no owner, so a later Add of an entry with a
        /// non-empty DataRowId throws.
        /// </summary>
        public virtual void Dispose( )
        {
            this.Clear();
            this.parentEntry = null;
        }
        /// <summary>
        /// No lock object is made here, and MonitorExit ignores the value it receives.
        /// </summary>
        internal override object MonitorEnter(string methodName)
        {
            return null;
        }
        internal override void MonitorExit(object mutex)
        {
            return;
        }
    }

}
