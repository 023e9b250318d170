/*
 * Holds RedialItemEntry objects on top of SArrayListFacade. Its typed indexer, Add and Remove
 * forward to the base list. The array constructor wraps each service entry and marks the
 * collection valid. Lookups by primary key turn the integer Id into a string key for the base key
 * search. CreateSortableFilterCollection hands a copy of the current entries to a bindable
 * sortable list.
 */
using System.Xml.Xsl;
using System.Xml.XPath;

using TorroTia.Database;

namespace TorveRia.Proxies.PhoneClient {
    public class RedialItemPrimaryCollection : SArrayListFacade {
        /// <summary>trace settings of this class</summary>
        protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.cModelGUI, typeof(RedialItemPrimaryCollection));
        /// <summary>
        /// Only the array-based constructor sets this to true. The other constructors leave an
        /// empty, invalid collection.
        /// </summary>
        internal bool valid;

        public RedialItemPrimaryCollection() : base() {
            valid = false;
        }

        internal RedialItemPrimaryCollection(WSPhoneClientFacade.TRedialItemEnum.TRedialItemEntry[] tEntries) : base() {
            // Entries are wrapped in array order, and a null array fails when its Length is read.
            for (int a = 0; a < tEntries.Length; a++) {
              Add(new RedialItemEntry(tEntries[a]));
            }
            valid = true;
        }

        public RedialItemPrimaryCollection(bool sync) : base(sync) {
            valid = false;
        }

        /// <summary>override in derived classes if necessary</summary>
        protected virtual long ProxyNumber {
            get { return 0; }
        }
        /// <summary>indicates if this instance was filled with entries previously</summary>
        public virtual bool Valid {
            get { return valid; }
        }

        public new virtual RedialItemEntry this[int Index] {
            get { return (RedialItemEntry)getItem(Index); }
            set { setItem(Index, value); }
        }

        public new virtual void Remove(RedialItemEntry entry) {
            base.Remove(entry);
        }

        public new virtual void Add(RedialItemEntry entry) {
            base.Add(entry);
        }

        public virtual void Add(RedialItemPrimaryCollection Collection) {
            // Appends the other collection's entries by index through the virtual Add, so
            // overrides of Add apply to each one.
            for (int a = 0; a < Collection.Count; a++) {
                Add(Collection[a]);
            }
        }

        public virtual RedialItemEntrySortableCollection CreateSortableFilterCollection() {
            // The returned list copies the entries now present and does not follow later changes
            // until its FillFromPrimaryCollection is called.
            return new RedialItemEntrySortableCollection(this);
        }

        public virtual RedialItemEntry GetObjectByPrimaryKey(int Id) {
            string keyTokens = "";
            // The key is the Id's decimal text, so Id 42 is looked up as "42".
            keyTokens += Id.ToString();
            return (RedialItemEntry)GetObjectByKey(keyTokens);
        }

        public virtual bool ContainsObjectByPrimaryKey(int Id) {
            string keyTokens = "";
            keyTokens += Id.ToString();
            return ContainsObjectByKey(keyTokens);
        }

        internal override void AddToKeyDictionaries(object entry) {
            // Only casts the entry, so an object of any other type raises InvalidCastException.
            RedialItemEntry a = (RedialItemEntry)entry;
        }

        internal override void RemoveFromKeyDictionaries(object entry) {
            RedialItemEntry a = (RedialItemEntry)entry;
        }

        internal override void ClearKeyDictionaries() {
        }
    }
}
