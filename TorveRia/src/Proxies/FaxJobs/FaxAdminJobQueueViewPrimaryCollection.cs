/*
 * Keeps FaxAdminJobQueueViewEntry proxies in a list-backed SArrayListFacade, adding typed
 * indexing, adding and removal over the untyped base calls. The internal constructor wraps each
 * transport entry received from the service and marks the collection Valid, while both public
 * constructors leave it not valid. Lookups by JobID turn the number into a string key and pass it
 * to the base key methods.
 */
using System;
using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.WSFaxJob;
using TorroTia.Exceptions;
using TorveRia;
using TorroTia.Tracing;

namespace TorveRia.Proxies.FaxJobs {
    public class FaxAdminJobQueueViewPrimaryCollection : SArrayListFacade {
        /// <summary>
        /// True only when the collection was built from a transport entry array; Add and Remove
        /// leave it unchanged.
        /// </summary>
        internal bool valid;

        #region Constructors

        public FaxAdminJobQueueViewPrimaryCollection() {
            valid = false;
        }

        /// <summary>
        /// Wraps entries in array order, one proxy per transport entry; a null array throws on
        /// tEntries.Length, while an empty array still yields a Valid, empty collection.
        /// </summary>
        internal FaxAdminJobQueueViewPrimaryCollection(TorveRia.WSFaxJob.TFaxAdminJobQueueViewEnum.TFaxAdminJobQueueViewEntry[] tEntries) {
            for (int i = 0; i < tEntries.Length; i++) {
                Add(new FaxAdminJobQueueViewEntry(tEntries[i])) ;
            }
            valid = true;
        }

        public FaxAdminJobQueueViewPrimaryCollection(bool sync) : base(sync) {
             valid = false;
        }
		#endregion

        #region Member Properties

        protected virtual long ProxyNumber {
            get {
                
                return 0; 
            }
        }

        public virtual bool Valid {
            get {
                return valid;
            }
        }

        /// <summary>
        /// Returns the FaxAdminJobQueueViewEntry at the given position of the list
        /// </summary>
        /// <param name="Index">Index of desired entry in list</param>
		public virtual FaxAdminJobQueueViewEntry this[int Index] {
		    // The cast throws InvalidCastException if the base holds an object of another type at
		    // that index.
		    get {
                return (FaxAdminJobQueueViewEntry) getItem(Index);
            }
		    set {
                setItem(Index, value);
            }
		}
        #endregion
		
        #region Methods

        /// <summary>
        /// Remove a FaxAdminJobQueueViewEntry from Local Collection
        /// </summary>
        /// <param name="entry">FaxAdminJobQueueViewEntry to remove</param>
        public virtual void Remove(FaxAdminJobQueueViewEntry entry) {
            base.Remove(entry);
        }

        /// <summary>
        /// Add a FaxAdminJobQueueViewEntry to Local Collection
        /// </summary>
        /// <param name="entry">FaxAdminJobQueueViewEntry to add</param>
        public virtual void Add(FaxAdminJobQueueViewEntry entry) {
            base.Add(entry);
        }


        /// <summary>
        /// Add a FaxAdminJobQueueViewPrimaryCollection to Collection
        /// </summary>
        public virtual void Add(FaxAdminJobQueueViewPrimaryCollection Collection) {
            // Reads Collection.Count on each pass and appends entries one at a time through
            // Add(entry), keeping the order of the source.
            for (int i =0; i < Collection.Count; i++) {
                Add(Collection[i]);
            }
        }

        /// <summary>
        /// Method to create a sortable filtered instance of collection#
        /// </summary>
        public virtual FaxAdminJobQueueViewEntrySortableCollection CreateSortableFilterCollection () {
            return new FaxAdminJobQueueViewEntrySortableCollection(this); 
        }

        /// <summary>
        /// The key is JobID as decimal text, e.g. 42 gives "42", the same form
        /// ContainsObjectByPrimaryKey builds, so both lookups use matching keys.
        /// </summary>
        public virtual FaxAdminJobQueueViewEntry GetObjectByPrimaryKey (int JobID) {
            string key = "";
                key += JobID.ToString();
            
            return (FaxAdminJobQueueViewEntry) GetObjectByKey(key);
        }

        public virtual bool ContainsObjectByPrimaryKey(int JobID) {
            string key = "";
                key += JobID.ToString();
                return ContainsObjectByKey(key);
        }

        internal override void AddToKeyDictionaries(object entry) {
            FaxAdminJobQueueViewEntry myEntry = (FaxAdminJobQueueViewEntry) entry;
        }

        internal override void RemoveFromKeyDictionaries(object entry) {
            FaxAdminJobQueueViewEntry myEntry = (FaxAdminJobQueueViewEntry) entry;            
        }

        internal override void ClearKeyDictionaries() {
        }
        #endregion

        #region Tracing

        protected static STraceInfo ClassTrace =
            new STraceInfo(TraceModules.ConfigDataClientLib, typeof(FaxAdminJobQueueViewPrimaryCollection));

        #endregion
    }
    
}
