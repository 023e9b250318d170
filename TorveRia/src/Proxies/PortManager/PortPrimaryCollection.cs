/*
 * Holds port entries in an indexed list from the base class and also keeps a case-insensitive name
 * lookup beside it. The overrides of the base class's key-dictionary hooks add, remove and clear
 * entries in that name dictionary. Entries can also be fetched by their integer port ID, which is
 * turned into a string key for the base class's key lookup.
 */
using TorveRia;
using System.Collections.Generic;

namespace TorveRia.Proxies.PortManager
{
    public class PortPrimaryCollection : SArrayListFacade
    {
        /// <summary>
        /// Set to true only by the constructor that fills the collection from port-enumeration
        /// entries; the public constructors leave it false.
        /// </summary>
        internal bool valid;
        internal Dictionary<string, PortEntry> m_NameDict;

        public PortPrimaryCollection()
            : base()
        {
            // InvariantCultureIgnoreCase makes names such as "Port1" and "PORT1" the same key, so
            // they cannot both be stored.
            m_NameDict = new Dictionary<string, PortEntry>(System.StringComparer.InvariantCultureIgnoreCase);
            valid = false;
        }
        internal PortPrimaryCollection(TorveRia.WSPortManagerFacade.TPortEnum.TPortEntry[] tEntries)
            : base()
        {
            m_NameDict = new Dictionary<string, PortEntry>(System.StringComparer.InvariantCultureIgnoreCase);
            for (int Index = 0; Index < tEntries.Length; Index++)
                Add(new PortEntry(tEntries[Index]));
            valid = true;
        }
        public PortPrimaryCollection(bool sync)
            : base(sync)
        {
            m_NameDict = new Dictionary<string, PortEntry>(System.StringComparer.InvariantCultureIgnoreCase);
            valid = false;
        }
        protected virtual long ProxyNumber { get { return 0; } }

        public virtual bool Valid { get { return valid; } }

        public virtual PortEntry this[int Index]
        {
            get
            {
                // The cast throws if a non-PortEntry object sits at that index.
                return (PortEntry)getItem(Index);
            }
            set { setItem(Index, value); }
        }

        public virtual void Remove(PortEntry entry)
        {
            base.Remove(entry);
        }
        public virtual void Add(PortEntry entry)
        {
            base.Add(entry);
        }
        /// <summary>
        /// Copies entries one at a time through Add, so each copy goes through any override of Add.
        /// </summary>
        public virtual void Add(PortPrimaryCollection Collection)
        {
            for (int Index = 0; Index < Collection.Count; Index++)
                Add(Collection[Index]);
        }

        public virtual PortEntrySortableCollection CreateSortableFilterCollection()
        {
            return new PortEntrySortableCollection(this);
        }

        public virtual PortEntry GetObjectByPrimaryKey(int PortID)
        {
            string keyString = "";
            // Port ID 42 becomes the key "42".
            keyString += PortID.ToString();
            return (PortEntry)GetObjectByKey(keyString);
        }

        public virtual bool ContainsObjectByPrimaryKey(int PortID)
        {
            string keyString = "";
            keyString += PortID.ToString();
            return ContainsObjectByKey(keyString);
        }

        public virtual PortEntry GetEntryFromLocalCollectionByName(string key)
        {
            // The indexer throws KeyNotFoundException for an unknown name, so check
            // ContainsEntryInLocalCollectionByName first when the name may be missing.
            return m_NameDict[key];
        }

        public virtual bool ContainsEntryInLocalCollectionByName(string key)
        {
            return m_NameDict.ContainsKey(key);
        }

        internal override void AddToKeyDictionaries(object entry)
        {
            PortEntry realEntry = (PortEntry)entry;
            // Dictionary.Add throws ArgumentException if an entry with the same name, ignoring
            // case, is already present.
            m_NameDict.Add(realEntry.Name, realEntry);
        }

        internal override void RemoveFromKeyDictionaries(object entry)
        {
            PortEntry realEntry = (PortEntry)entry;
            // Removing a name that is not present does nothing and does not throw.
            m_NameDict.Remove(realEntry.Name);
        }

        internal override void ClearKeyDictionaries()
        {
            m_NameDict.Clear();
        }

        public void RemoveLocally(PortEntry entry)
        {
            RemoveFromLocalCollection(entry);
        }

        static protected TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.PortManagerCDSClientModule, typeof(PortPrimaryCollection));
    }
}
