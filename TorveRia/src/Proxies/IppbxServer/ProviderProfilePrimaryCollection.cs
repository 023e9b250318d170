/*
 * Holds ProviderProfileEntry objects built from a TProviderProfileEntry array, on top of
 * SArrayListFacade with typed add, remove and index access. Only the array constructor sets the
 * flag that Valid reports; the other constructors start empty and not valid. Lookups by
 * ProviderProfileID turn the number into a string key for the base key search, and
 * CreateSortableFilterCollection wraps this collection for sorted display.
 */
using System;
using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using static TorveRia.WSIppbxServerFacade.TProviderProfileEnum;

namespace TorveRia.Proxies.IppbxServer
{
    public class ProviderProfilePrimaryCollection : SArrayListFacade
    {
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CDSProxiesIppbxServer, typeof(ProviderProfilePrimaryCollection));
        internal bool valid;

        public ProviderProfilePrimaryCollection() {
            valid = false;
        }

        /// <summary>
        /// Wraps each array element in a new ProviderProfileEntry in array order and marks the
        /// collection valid only after all are added; a null array throws before valid is set.
        /// </summary>
        internal ProviderProfilePrimaryCollection(TProviderProfileEntry[] tEntries) {
            for (int i = 0; i < tEntries.Length; i++) {
                Add(new ProviderProfileEntry(tEntries[i]));
            }
            valid = true;
        }

        public ProviderProfilePrimaryCollection(bool sync) : base(sync) {
            this.valid = false;
        }

        protected virtual long ProxyNumber {
            get { return 0; }
        }

        public virtual bool Valid {
            get { return valid; }
        }

        public virtual ProviderProfileEntry this[int Index] {
            get { return (ProviderProfileEntry)this.getItem(Index); }
            set { this.setItem(Index, value); }
        }

        public virtual void Remove(ProviderProfileEntry entry) {
            base.Remove(entry);
        }

        public virtual void Add(ProviderProfileEntry entry) {
            base.Add(entry);
        }

        /// <summary>
        /// Adds through the virtual single-entry Add, so an override of that method also applies to
        /// each entry copied here.
        /// </summary>
        public virtual void Add(ProviderProfilePrimaryCollection Collection) {
            for (int i = 0; i < Collection.Count; i++) {
                Add(Collection[i]);
            }
        }

        public virtual ProviderProfileEntrySortableCollection CreateSortableFilterCollection() {
            return new ProviderProfileEntrySortableCollection(this);
        }

        /// <summary>
        /// The key is the ID's decimal text, so ID 42 gives key "42"; a non-null result that is not
        /// a ProviderProfileEntry makes the cast throw InvalidCastException.
        /// </summary>
        public virtual ProviderProfileEntry GetObjectByPrimaryKey(int ProviderProfileID) {
            string PrimaryKey = "";
            PrimaryKey += ProviderProfileID.ToString();
            return (ProviderProfileEntry)GetObjectByKey(PrimaryKey);
        }

        public virtual bool ContainsObjectByPrimaryKey(int ProviderProfileID) {
            string PrimaryKey = "";
            PrimaryKey += ProviderProfileID.ToString();
            return ContainsObjectByKey(PrimaryKey);
        }

        #region extensions for dictionary search

        internal override void AddToKeyDictionaries(object entry) {
            ProviderProfileEntry add_entry;
            add_entry = (ProviderProfileEntry)entry;
        }

        internal override void RemoveFromKeyDictionaries(object entry) {
            ProviderProfileEntry remove_entry;
            remove_entry = (ProviderProfileEntry)entry;
        }

        internal override void ClearKeyDictionaries() {
        }

        #endregion
    }
}
