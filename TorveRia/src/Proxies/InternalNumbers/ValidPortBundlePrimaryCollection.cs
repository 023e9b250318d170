/*
 * Holds ValidPortBundleEntry objects on top of the SArrayListFacade base, which supplies storage,
 * item access and key lookup. An internal constructor wraps each transport record of an array in
 * an entry and marks the collection valid, while the public constructors leave it not valid.
 * Lookups by PortBundleID turn the number into a key string for the base class's key search.
 * CreateSortableFilterCollection hands out a bindable, sortable copy of the current contents.
 */
using System;

using static TorveRia.WSInternalNumber.TValidPortBundleEnum;
using TorroTia.Exceptions;
using TorroTia.Tracing;


using TorveRia.Proxies.InternalNumbers;

namespace TorveRia.Proxies.InternalNumbers
{
    public class ValidPortBundlePrimaryCollection : SArrayListFacade
    {

        /// <summary>
        /// True only after construction from transport records.
        /// </summary>
        internal bool valid;

        public ValidPortBundlePrimaryCollection()
        {
            valid = false;
        }

        internal ValidPortBundlePrimaryCollection(TValidPortBundleEntry[] tEntries)
        {
            // Entries are added in array order, one wrapper per record.
            for (int i = 0; i < tEntries.Length; i++)
            {
                this.Add(new ValidPortBundleEntry(tEntries[i]));
            }
            this.valid = true;
        }

        public ValidPortBundlePrimaryCollection(bool sync)
            : base(sync)
        {
            valid = false;
        }

        #region Properties
        protected virtual long ProxyNumber
        {
            get { return 0; }
        }

        public virtual bool Valid
        {
            get { return valid; }
        }

        public virtual ValidPortBundleEntry this[int Index]
        {
            get { return (ValidPortBundleEntry)getItem(Index); }
            set { setItem(Index, value); }
        }

        #endregion

        #region Methods

        public virtual void Remove(ValidPortBundleEntry entry)
        {
            base.Remove(entry);
        }

        public virtual void Add(ValidPortBundleEntry entry)
        {
            base.Add(entry);
        }
        /// <summary>
        /// Appends the other collection's entries one by one in its index order, each through the
        /// single-entry Add.
        /// </summary>
        public virtual void Add(ValidPortBundlePrimaryCollection Collection)
        {
            for (int i = 0; i < Collection.Count; i++)
            {
                this.Add(Collection[i]);
            }
        }
        /// <summary>
        /// The sortable list copies the current entries; entries added here later appear in it only
        /// after it refills, for example on RemoveSort.
        /// </summary>
        public virtual ValidPortBundleEntrySortableCollection CreateSortableFilterCollection()
        {
            return new ValidPortBundleEntrySortableCollection(this);
        }

        #endregion
        // public method to get entry by primary key

        public virtual ValidPortBundleEntry GetObjectByPrimaryKey(int PortBundleID)
        {
            string keyString = "";

            // The key is the decimal text of the ID; for example, 42 gives the key "42".
            keyString += PortBundleID.ToString();

            return (ValidPortBundleEntry)GetObjectByKey(keyString);
        }

        /// <summary>
        /// Builds the same key as GetObjectByPrimaryKey, so both methods agree on which entry an ID
        /// names.
        /// </summary>
        public virtual bool ContainsObjectByPrimaryKey(int PortBundleID)
        {
            string keyString = "";

            keyString += PortBundleID.ToString();

            return this.ContainsObjectByKey(keyString);
        }

        // internal methods for key dictionary maintenance
        internal override void AddToKeyDictionaries(Object entry)
        {
            // The cast means that passing any object other than a ValidPortBundleEntry raises
            // InvalidCastException.
            ValidPortBundleEntry validPortBundleEntry = (ValidPortBundleEntry)entry;
        }

        internal override void RemoveFromKeyDictionaries(Object entry)
        {
            ValidPortBundleEntry validPortBundleEntry = (ValidPortBundleEntry)entry;
        }

        internal override void ClearKeyDictionaries()
        {
        }

        // Static Section
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProxyLayer, typeof(ValidPortBundlePrimaryCollection));

    }
}
