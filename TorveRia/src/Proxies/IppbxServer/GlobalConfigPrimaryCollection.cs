/*
 * Keeps GlobalConfigEntry objects in a list facade and lets callers find them by numeric entry ID.
 * The internal constructor builds the collection from a TGlobalConfigEntry array by wrapping each
 * element and marks it valid. The public constructors start empty and invalid. Key lookups turn
 * the ID into a string and hand it to the base class's keyed search.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using TorroTia;
using TorroTia.Tracing;
using TorveRia;
using TorveRia.WSIppbxServerFacade;
using TorveRia.Proxies;
namespace TorveRia.Proxies.IppbxServer
{
    public class GlobalConfigPrimaryCollection: SArrayListFacade
    {
        
        #region locals
        
        /// <summary>
        /// Set only by the constructors: true after building from an entry array, false otherwise;
        /// read through Valid.
        /// </summary>
        internal bool valid;
        
        #endregion

        #region ctors

        public GlobalConfigPrimaryCollection() 
        {
            this.valid = false;
        }
        
        /// <summary>
        /// Wraps each array element in order. A null array throws at Length, while an empty array
        /// still gives a valid, empty collection.
        /// </summary>
        internal GlobalConfigPrimaryCollection(TGlobalConfigEnum.TGlobalConfigEntry[] tEntries) 
        {
            for (int i = 0; i < tEntries.Length; ++i) 
            {
                this.Add(new GlobalConfigEntry(tEntries[i]));
            }

            this.valid = true;
        }

        public GlobalConfigPrimaryCollection(bool sync) : base(sync) 
        {
            this.valid = false;
        }

        #endregion

        #region PrimaryKey

        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.eStorageProxies, typeof(GlobalConfigPrimaryCollection));
        
        protected virtual Int64 ProxyNumber 
        {
            get
            {
                return 0L;
            }
        }

        #endregion

        public virtual Boolean Valid 
        {
            get
            {
                return valid;
            }
        }

        #region indexers

        public virtual GlobalConfigEntry this[Int32 Index] 
        {
            get
            {
                // The cast throws InvalidCastException if the stored item is not a
                // GlobalConfigEntry.
                return (GlobalConfigEntry)getItem(Index);
            }
            set
            {
                setItem(Index, value);
            }
        }

        #endregion

        #region methods

        public virtual void Remove(GlobalConfigEntry entry) 
        {
            base.Remove((Object)entry);
        }

        public virtual void Add(GlobalConfigEntry entry) 
        {
            base.Add((Object)entry);
        }

        /// <summary>
        /// Copies entries one by one in the source's index order through the typed Add. A null
        /// argument throws NullReferenceException at Count.
        /// </summary>
        public virtual void Add(GlobalConfigPrimaryCollection Collection) 
        {
            for (int i = 0; i < Collection.Count; ++i)
            {
                this.Add(Collection[i]);
            }
        }

        public virtual GlobalConfigEntrySortableCollection CreateSortableFilterCollection() 
        {

            return new GlobalConfigEntrySortableCollection(this);
        }
        #endregion



        #region key grabbers

        public virtual GlobalConfigEntry GetObjectByPrimaryKey(Int32 EntryID) 
        {
            // The key is the decimal text of the ID, so EntryID 42 looks up "42".
            String itemKey = "";
            itemKey += EntryID.ToString();


            return (GlobalConfigEntry)this.GetObjectByKey(itemKey);
        }

        /// <summary>
        /// Builds the same string key as GetObjectByPrimaryKey, so both methods agree on which IDs
        /// are present.
        /// </summary>
        public virtual Boolean ContainsObjectByPrimaryKey(Int32 EntryID) 
        {
            String itemKey = "";
            itemKey += EntryID.ToString();


            return this.ContainsObjectByKey(itemKey);
        }

        #endregion

        #region internal Dictionary methods

        internal override void AddToKeyDictionaries(Object entry) 
        {
            GlobalConfigEntry item = (GlobalConfigEntry)entry;
        }

        internal override void RemoveFromKeyDictionaries(Object entry) 
        {
            GlobalConfigEntry item = (GlobalConfigEntry)entry;
        }

        internal override void ClearKeyDictionaries() 
        {
            //nothing
        }

        #endregion

    }
}
