using System;
using static TorveRia.WSAdminFacade.TSignalRelationsAggregatedTypeEnum;
using TorroTia.Tracing;

namespace TorveRia.Proxies.Admin
{
    /// <summary>
    /// Collection of DataRows from Table SignalRelationsAggregatedTypeEnum
    /// </summary>
    public class SignalRelationsAggregatedTypePrimaryCollection: SArrayListFacade
    {
        #region INTERNAL MEMBERS
        //
        // internal (i.e., non-public) members
        //

        /// <summary>
        /// indicates the validity state
        /// </summary>
        /// <remarks>
        /// Rather than have a "Proxy object" in this collection that represents the result of a get operation
        /// (which would not have been necessary because the outer instance IS the result of the get operation),
        /// this member property is added; by means of it, a client can check the validity of an object in the
        /// same fashion as with individual DataRows (namely, on a pull, regardless of whether TM has delivered
        /// an object or an error it was also created here; client can then check "valid" member of the collection.
        /// </remarks>
        internal bool valid;
        #endregion  // INTERNAL MEMBERS


        /// <summary>
        /// A collection made this way reports Valid as false until a constructor that fills it from
        /// server data is used.
        /// </summary>
        public SignalRelationsAggregatedTypePrimaryCollection() : base()
        {
            // False means no result has been received yet, as opposed to a result that came back
            // empty.
            valid = false;
        }

        #region Construction & Initialization
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="tEntries">Array of entries from server (via web service, .net remoting or ClientData)</param>
        internal SignalRelationsAggregatedTypePrimaryCollection(TSignalRelationsAggregatedTypeEntry[] tEntries)
        {
            // A null array throws here; an empty array gives an empty collection that is still
            // marked valid.
            for (int i=0; i<tEntries.Length; i++)
            {
                // Each entry wraps the server transport object directly, with no copy, so its null
                // flags and DataRowId are kept as delivered.
                Add(new SignalRelationsAggregatedTypeEntry(tEntries[i]));
            }
                   
            // Set only after every entry has been added, so a failure part way through leaves the
            // flag false.
            valid = true;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Only used for (i.e., in) code compartment above ClientLib (e.g., in DR-Facade or ClientData).
        /// </remarks>
        /// <param name="sync">Synchronized collection (i.e., thread-safe)</param>
        public SignalRelationsAggregatedTypePrimaryCollection(bool sync): base(sync)
        {
            // A synchronized collection also starts out invalid; this constructor fills nothing.
            valid = false;
        }
        #endregion

        #region Properties
        // property for Proxy's unique object number
        //
        /// <summary>
        /// Property ProxyNumber (unique object number from Server) of the DataRow-Collection
        /// </summary>
        protected virtual Int64 ProxyNumber
        {
            // Always 0 here; a subclass has to override it to supply a real number.
            get {return 0;}
        }

        /// <summary>
        /// Validity of this Collection (e.g., after async fill operation)
        /// </summary>
        /// <remarks>
        /// Rather than have a "Proxy object" in this collection that represents the result of a get operation
        /// (which would not have been necessary because the outer instance IS the result of the get operation),
        /// this member property is added; by means of it, a client can check the validity of an object in the
        /// same fashion as with individual DataRows (namely, on a pull, regardless of whether TM has delivered
        /// an object or an error it was also created here; client can then check "valid" member of the collection.
        /// </remarks>
        public virtual bool Valid
        {
            // Reflects only whether this instance was built from a server result; adding or
            // removing entries later does not change it.
            get {return valid;}
        }


        /// <summary>
        /// Property Index, returns Entry
        /// </summary>
        public virtual SignalRelationsAggregatedTypeEntry this[int Index]
        {
            // read value from internal List
            get {return (SignalRelationsAggregatedTypeEntry)getItem(Index);}
            // The value is stored without a type check at this level.
            set {setItem(Index, value);}
        }
        #endregion

        #region Collection Access
        /// <summary>
        ///     Removes an Entry from the collection
        /// </summary>
        /// <param name="entry">Entry to delete</param>
        public virtual void Remove(SignalRelationsAggregatedTypeEntry entry)
        {
            // Removes the same instance that was added, so the caller must pass that reference,
            // not a clone of it.
            base.Remove(entry);
        }
        /// <summary>
        ///     Adds an Entry to the collection
        /// </summary>
        /// <param name="entry">Entry to add</param>
        public virtual void Add(SignalRelationsAggregatedTypeEntry entry)
        {
            // Goes through the base Add, which is expected to call AddToKeyDictionaries for the
            // entry.
            base.Add(entry);
        }
        /// <summary>
        ///     Adds the content of a collection to ours
        /// </summary>
        /// <param name="Collection">Entry to copy content from</param>
        public virtual void Add(SignalRelationsAggregatedTypePrimaryCollection Collection)
        {
            // Passing this collection itself would keep growing Count while the loop runs, so the
            // loop would never end.
            for (int i=0; i<Collection.Count; i++)
                Add(Collection[i]);
        }
        #endregion

        #region Filtering and Sorting
        /// <summary>
        ///     Creates a filtered and sort-capable proxy for this collection (proxy in search pattern sense,
        ///     not in DR-Proxy search pattern !!)
        /// </summary>
        /// <returns>
        ///     An initialized SortableSpecialData object.
        /// </returns>
        /// <remarks>
        ///     Beware: This is a filtered *copy* of the entries in the collection. The actual objects are the same,
        ///     but the list is new. Adding new objects to the original collection (or removing some) will NOT
        ///     be reflected in the SortableCollection.
        /// </remarks>
        public virtual SignalRelationsAggregatedTypeEntrySortableCollection CreateSortableFilterCollection()
        {
            // create proxy
            SignalRelationsAggregatedTypeEntrySortableCollection proxy = 
                new SignalRelationsAggregatedTypeEntrySortableCollection(this);
            // return proxy object
            return proxy;
        }
        #endregion

        #region Key Access
        /// <summary>
        ///     Returns an entry based on it's primary key
        /// </summary>
        /// <returns>a collection entry with the specified primary key</returns>
        public virtual SignalRelationsAggregatedTypeEntry GetObjectByPrimaryKey()
        {
            // The key is always the empty string, since this table defines no key fields; the
            // lookup does not depend on any entry's data.
            string sKey = "";
            return (SignalRelationsAggregatedTypeEntry)GetObjectByKey(sKey);
        }
        /// <summary>
        ///     Returns an entry based on it's primary key
        /// </summary>
        /// <returns>
        ///     true if an entry with the specific key has been found, false if not
        /// </returns>
        public virtual bool ContainsObjectByPrimaryKey()
        {
            // Uses the same fixed empty-string key as GetObjectByPrimaryKey.
            string sKey = "";
            return ContainsObjectByKey(sKey);
        }
        // Internal used to rebuild key dictionaries on server
        /// <summary>
        /// Internal used to rebuild key dictionaries on server
        /// </summary>
        /// <param name="entry"></param>
        internal override void AddToKeyDictionaries(object entry)
        {
            // The cast fails with InvalidCastException for a foreign object type; no key is
            // recorded, because this table has no key fields.
            SignalRelationsAggregatedTypeEntry entryObj = (SignalRelationsAggregatedTypeEntry)entry ;
        }
        // Internal used to rebuild key dictionaries on server
        /// <summary>
        /// Internal used to rebuild key dictionaries on server
        /// </summary>
        /// <param name="entry"></param>
        internal override void RemoveFromKeyDictionaries(object entry)
        {
            // Only the cast runs here; with no key fields there is nothing to remove.
            SignalRelationsAggregatedTypeEntry entryObj = (SignalRelationsAggregatedTypeEntry)entry ;
        }
        /// <summary>
        /// Nothing to clear, because no key dictionaries are kept for this table.
        /// </summary>
        internal override void ClearKeyDictionaries()
        {
            
        }
        #endregion

        #region STATIC MEMBERS
        /// <summary>
        /// Class Tracer
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.TMApiConfRef, typeof(SignalRelationsAggregatedTypePrimaryCollection));
        #endregion  // STATIC MEMBERS
    } 
}
