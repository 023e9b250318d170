/*
 * Holds redial entries on top of SArrayListFacade, with typed indexing and typed Add and Remove.
 * Only the constructor that takes the server's transport array wraps each record in a
 * RedialItemEntry and marks the collection valid. Lookups by Id turn the integer into a string key
 * for the base class's keyed lookup. CreateSortableFilterCollection hands out a sortable copy of
 * the current entries for data binding.
 */
using System;
using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.IppbxServer
{
    public class RedialItemPrimaryCollection : SArrayListFacade
    {
        protected static TorroTia.Tracing.STraceInfo ClassTrace =
            new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.TorroTia,typeof(RedialItemPrimaryCollection));
        /// <summary>
        /// True only for collections built from a server transport array. Both public constructors
        /// leave it false.
        /// </summary>
        internal bool valid;

        #region Class_Construction
        public RedialItemPrimaryCollection()
        {
            this.valid = false;
        }
        

        internal RedialItemPrimaryCollection(TorveRia.WSIppbxServerFacade.TRedialItemEnum.TRedialItemEntry[] tEntries)
        {
            // Each transport record is wrapped in order, so positions match the array. A null
            // array throws a NullReferenceException.
            for(int i=0;i<tEntries.Length;i++)
                Add(new RedialItemEntry(tEntries[i]));
            this.valid = true;
        }
        
        public RedialItemPrimaryCollection(bool sync) : base(sync)
        {
            this.valid = false;
        }
        #endregion        
        

        #region Class_Properties
        
        protected virtual System.Int64 ProxyNumber
        {
            get {return 0;}
        }
        
        public virtual bool Valid
        {
            get { return this.valid;}
        }
        #endregion
        #region Indexed_Access

        public virtual RedialItemEntry this[int Index]
        {
            get { 
                return (RedialItemEntry) this.getItem(Index);
            }
            set { 
                this.setItem(Index, value);
            }
        }

        public virtual void Remove(RedialItemEntry entry)
        {
            base.Remove(entry);
        }

        public virtual void Add(RedialItemEntry entry)
        {            
            base.Add(entry);
        }

        /// <summary>
        /// Adds the entries one at a time through the typed Add, keeping their order.
        /// </summary>
        public virtual void Add(RedialItemPrimaryCollection Collection)
        {
            for(int i=0;i<Collection.Count;i++)
                this.Add(Collection[i]);
        }

        #endregion
        #region Sorting

        public virtual RedialItemEntrySortableCollection CreateSortableFilterCollection()
        {
            return new RedialItemEntrySortableCollection(this);
        }
        
        #endregion
        #region GetByPrimaryKey

        public virtual RedialItemEntry GetObjectByPrimaryKey(System.Int32 Id)
        {
            string s = "";
            // The key is the decimal text of the Id. For example, Id 42 looks up the key "42".
            s += Id.ToString();
            return (RedialItemEntry)GetObjectByKey(s);
        }
        public virtual bool ContainsObjectByPrimaryKey(System.Int32 Id)
        {
            string s = "";
            s += Id.ToString();
            return ContainsObjectByKey(s);
        }
        #endregion

        #region Proxy_Key_Interface
        /// <summary>
        /// The cast throws InvalidCastException for an object that is not a RedialItemEntry. No
        /// other key dictionary is filled.
        /// </summary>
        internal override void AddToKeyDictionaries(object entry)
        {
            RedialItemEntry Redialitementry = (RedialItemEntry)entry;
#region Custom_AddToKeyDics
#endregion

        }
        internal override void RemoveFromKeyDictionaries(object entry)
        {
            RedialItemEntry Redialitementry = (RedialItemEntry)entry;
#region Custom_RemoveFromKeyDics
#endregion

        }

        internal override void ClearKeyDictionaries()
        {
#region Custom_ClearKeyDics
#endregion
        }
        #endregion
    }
}
