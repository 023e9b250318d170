/*
 * Holds the phone-controller entries as a flat list with lookups by controller ID. The internal
 * constructor wraps each transport record in a PhoneControllerEntry and marks the collection
 * valid, while the public constructors leave it invalid. Lookup keys are the ID written in decimal
 * and are resolved by the base list. CreateSortableFilterCollection gives a bindable, sortable
 * view.
 */
using System;
using System.Collections.Generic;

namespace TorveRia.Proxies.Admin
{
    public class PhoneControllerPrimaryCollection: SArrayListFacade
    {
        protected static TorroTia.Tracing.STraceInfo
            ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.PROXIES, typeof(PhoneControllerPrimaryCollection));
        /// <summary>
        /// True only for collections loaded from transport records. Nothing here changes it
        /// afterwards.
        /// </summary>
        internal bool valid;
        public PhoneControllerPrimaryCollection()
            : base()
        {
            valid = false;
        }
        internal PhoneControllerPrimaryCollection(TorveRia.WSAdminFacade.TPhoneControllerEnum.TPhoneControllerEntry[] tEntries)
            : base()
        {
            for (int i = 0; i < tEntries.Length; i++)
                this.Add(new PhoneControllerEntry(tEntries[i]));

            valid = true;
        }
        /// <summary>
        /// The sync flag is passed to the base list unchanged, and the collection still starts
        /// invalid.
        /// </summary>
        public PhoneControllerPrimaryCollection(bool sync)
            : base(sync)
        {
            valid = false;
        }
        protected virtual long ProxyNumber
        {
            get { return 0; }
        }

        public virtual bool Valid
        {
            get
            {
                return valid;
            }
        }
        
        public virtual PhoneControllerEntry this[int Index]
        {
            get { return (PhoneControllerEntry)this.getItem(Index); }
            set { this.setItem(Index, value); }
        }

        public virtual void Remove(PhoneControllerEntry entry)
        {
            base.Remove(entry);
        }

        public virtual void Add(PhoneControllerEntry entry)
        {
            base.Add(entry);
        }

        /// <summary>
        /// Appends every entry of Collection in order and does not clear the source.
        /// </summary>
        public virtual void Add(PhoneControllerPrimaryCollection Collection)
        {
            for (int i = 0; i < Collection.Count; i++)
                Add(Collection[i]);
        }

        public virtual PhoneControllerEntrySortableCollection CreateSortableFilterCollection()
        {
            return new PhoneControllerEntrySortableCollection(this);
        }

        public virtual PhoneControllerEntry GetObjectByPrimaryKey(int PhoneControllerID)
        {
			// For example, PhoneControllerID 12 becomes the key "12".
			string key = "";

			key += PhoneControllerID.ToString();

			return (PhoneControllerEntry)base.GetObjectByKey(key);

        }
        
        public virtual bool ContainsObjectByPrimaryKey(int PhoneControllerID)
        {
			string key = "";

			key += PhoneControllerID.ToString();

			return base.ContainsObjectByKey(key);

        }
        
        /// <summary>
        /// Only casts the entry, so a value of another type throws InvalidCastException.
        /// </summary>
        internal override void AddToKeyDictionaries(object entry)
        {
            PhoneControllerEntry tentry = (PhoneControllerEntry)entry;
        }

        internal override void RemoveFromKeyDictionaries(object entry)
        {
            PhoneControllerEntry tentry = (PhoneControllerEntry)entry;
        }

        internal override void ClearKeyDictionaries()
        {
			
        }

        
    }

}
