using System;
using TorveRia.WSIppbxServerFacade;
using TorroTia.Tracing;

namespace TorveRia.Proxies.IppbxServer
{
    /// <summary>
    /// Collection of LcrRateEntry.
    /// Eventually synchronized
    /// </summary>
    public class LcrRatePrimaryCollection : SArrayListFacade
    {
        protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.WS_CLIENT_PROXIES, typeof(LcrRatePrimaryCollection));
        /// <summary>
        /// Traces under typeof(LcrRateEntry) on the shared channel, not under this collection's own
        /// type.
        /// </summary>
        protected static TorroTia.Tracing.STraceInfo ClassTraceMT = new TorroTia.Tracing.STraceInfo("LcrRateFacade_MT", typeof(LcrRateEntry));
        
        // downloaded all this collection?
        internal bool valid;

        /// <summary>
        /// Default constructor: not Valid
        /// </summary>
        public LcrRatePrimaryCollection() : base()
        {
            // downloaded all this collection?
            valid = false;
        }

        /// <summary>
        /// Creates a collection from a given ransport Collection
        /// </summary>
        /// <param name="tEntries"></param>
        internal
        LcrRatePrimaryCollection(TLcrRateEntry[] tEntries)
        {
            // A null array throws here; an empty array yields an empty but valid collection.
            for(int i=0; i<tEntries.Length; i++)
            {
                // Each element is wrapped, not copied, so edits through the collection change the
                // transport objects.
                this.Add(new LcrRateEntry(tEntries[i]));
            }
            this.valid = true;
        }

        /// <summary>
        /// Default constructor: not Valid
        /// </summary>
        public LcrRatePrimaryCollection(bool sync) : base(sync)
        {
            // downloaded all this collection?
            valid = false;
        }

        protected virtual long ProxyNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns true if the collection is Valid, that is, it was downloaded
        /// </summary>
        /// <value>
        /// True if the collection is Valid, that is, it was downloaded
        /// </value>
        public virtual bool Valid
        {
            get
            {
                return valid;
            }
        }

        /// <summary>
        /// Returns the LcrRateEntry object at position i</summary>
        /// <param name="Index">The index</param>
        /// <returns>
        /// The LcrRateEntry object found at the specified index</returns>
        public virtual LcrRateEntry this[int Index]
        {
            get
            {
                return (LcrRateEntry)this.getItem(Index);
            }
            set
            {
                this.setItem(Index, value);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        /// <param name="entry"></param>
        public virtual void Remove(LcrRateEntry entry)
        {
            base.Remove(entry);
        }

        /// <summary>
        /// Add LcrRateEntry to collection
        /// </summary>
        /// <param name="entry">The LcrRateEntry to add</param>
        public virtual void Add(LcrRateEntry entry)
        {
            base.Add(entry);
        }

        /// <summary>
        /// Add all LcrRateEntry objects of a PrimaryCollection
        /// </summary>
        /// <param name="Collection"></param>
        public virtual void Add(LcrRatePrimaryCollection Collection)
        {
            // Adds the same entry objects, so both collections then share them.
            for(int i=0; i<Collection.Count; i++)
            {
                this.Add(Collection[i]);
            }
        }

        /// <summary>
        /// CreateSortableFilterCollection
        /// </summary>
        /// <returns></returns>
        public virtual LcrRateEntrySortableCollection CreateSortableFilterCollection()
        {
            // Takes a snapshot: later changes to this collection show only after
            // FillFromPrimaryCollection is called again.
            return new LcrRateEntrySortableCollection(this);
        }

        /// <summary>
        /// Gets an object of this primary collection, by Primary Key. 
        /// </summary>
        /// <remarks>Only works if the collection is synchronized</remarks>
        public virtual LcrRateEntry GetObjectByPrimaryKey(int RateId)
        {
            string PrimaryKeyString = "";
            // The key is the decimal text of RateId, so RateId 42 looks up the key "42".
            PrimaryKeyString = PrimaryKeyString + RateId.ToString();
            return (LcrRateEntry)this.GetObjectByKey(PrimaryKeyString);
        }

        /// <summary>
        /// Returns if the object identified by the primary key received is contained in this collection.
        /// </summary>
        /// <remarks>Only works if the collection is synchronized</remarks>
        /// <returns>True if an entry for the specified Primary Key is found.
        /// False if there is no entry for the specified Primary Key</returns>
        public virtual bool ContainsObjectByPrimaryKey(int RateId)
        {
            string PrimaryKeyString = "";
            PrimaryKeyString = PrimaryKeyString + RateId.ToString();
            return this.ContainsObjectByKey(PrimaryKeyString);
        }

        /// <summary>
        /// Left empty on purpose, so no key dictionary is filled and key lookups here find nothing.
        /// </summary>
        internal override void AddToKeyDictionaries(object entry)
        {// Don't do anything. Documentation dependencies
            LcrRateEntry thisEntry = (LcrRateEntry)entry;
        }

        internal override void RemoveFromKeyDictionaries(object entry)
        {// Don't do anything. Documentation dependencies
            LcrRateEntry thisEntry = (LcrRateEntry)entry;
        }

        internal override void ClearKeyDictionaries()
        {// Don't do anything. Documentation dependencies
        }

        /// <summary>
        /// Returning null disables the base class locking for this collection.
        /// </summary>
        internal override object MonitorEnter(string methodName)
        {
            // don't be threadsafe
            return null;
        }

        internal override void MonitorExit(object mutex)
        {
            // don't be threadsafe
        }
    }
}
