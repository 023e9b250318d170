/*
 * Gathers NumberOwnerListEntry objects in an SArrayListFacade, usually built from a transport
 * array received from the server, with typed indexing, adding and removal. Valid marks a
 * collection that came from such an array. CreateSortableFilterCollection passes this collection
 * to a sortable view, and the key-dictionary overrides record no keys.
 */
using System;
using System.ServiceModel;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer
{
    /// <summary>
    /// List for aggregating the NumberOwner entries that are retrieved from the device
    /// </summary>
    public class NumberOwnerListPrimaryCollection : SArrayListFacade
    {
        #region Class Scope Attributes
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientLibProxiesIppbxServerModule, typeof(NumberOwnerListPrimaryCollection));
        #endregion

        protected virtual long ProxyNumber { get { return 0; } }
        #region Public Attributes

        /// <summary>
        /// Set true only by the array constructor; the other constructors leave it false, and later
        /// adds do not change it.
        /// </summary>
        internal bool valid;

        public virtual bool Valid
        {
            get
            {
                return valid;
            }
        }


        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Default Constructor
        /// </summary>
        public NumberOwnerListPrimaryCollection()
            : base() { valid = false; }

        //constructs the data container and fills it with the content of a transport object from IPPBXServer
        internal NumberOwnerListPrimaryCollection(TNumberOwnerListEnum.TNumberOwnerListEntry[] tEntries)
            : base()
        {
            // Each transport entry is wrapped as is, keeping the server's values and null flags. A
            // null array throws NullReferenceException before valid is set.
            for (int i = 0; i < tEntries.Length; i++)
            {
                Add(new NumberOwnerListEntry(tEntries[i]));
            }
            valid = true;
        }

        /// <summary>
        /// Default Constructor with Sync parameter
        /// </summary>
        /// <param name="sync"></param>
        public NumberOwnerListPrimaryCollection(bool sync)
            : base(sync) { valid = false; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Index-Access
        /// </summary>
        public virtual NumberOwnerListEntry this[int Index]
        {
            // Casts whatever getItem returns, so an item of another type makes the getter throw
            // InvalidCastException.
            get { return (NumberOwnerListEntry)getItem(Index); }
            set { setItem(Index, value); }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public virtual void Remove(NumberOwnerListEntry entry)
        {
            base.Remove(entry);
        }

        public virtual void Add(NumberOwnerListEntry entry)
        {
            base.Add(entry);
        }

        /// <summary>
        /// Add
        /// </summary>
        public virtual void Add(NumberOwnerListPrimaryCollection Collection)
        {
            // Appends the other collection's entries in index order as the same objects, not
            // clones.
            for (int i = 0; i < Collection.Count; i++)
                Add(Collection[i]);
        }

        /// <summary>
        /// Create a sortable list out of our content 
        /// </summary>
        public virtual NumberOwnerListEntrySortableCollection CreateSortableFilterCollection()
        {
            // The sortable view receives this collection itself, not a copy.
            return new NumberOwnerListEntrySortableCollection(this);
        }

        #endregion

        #region primary key handling

        public virtual NumberOwnerListEntry GetObjectByPrimaryKey()
        {
            String key = "";
            return (NumberOwnerListEntry)GetObjectByKey(key);
        }

        public virtual Boolean ContainsObjectByPrimaryKey()
        {
            String key = "";
            return ContainsObjectByKey(key);
        }
        /// <summary>
        /// Only casts the entry, which throws InvalidCastException for another type; no key is
        /// recorded.
        /// </summary>
        internal override void AddToKeyDictionaries(object entry)
        {
            NumberOwnerListEntry NumberOwner = (NumberOwnerListEntry)entry;
        }

        internal override void RemoveFromKeyDictionaries(object entry)
        {
            NumberOwnerListEntry NumberOwner = (NumberOwnerListEntry)entry;
        }

        internal override void ClearKeyDictionaries()
        {
        }
        #endregion

    }
}
