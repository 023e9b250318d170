using System.Collections.Generic;

namespace TorveRia.Proxies.GlobalConfig
{
    /// <summary>
    /// A list of global config entries filled from a primary collection, in its order.
    /// </summary>
    public class GlobalConfigEntrySortableCollection : List<GlobalConfigEntry>
    {
        /// <summary>
        /// The original data collection, kept to refill from.
        /// </summary>
        protected GlobalConfigPrimaryCollection m_OrigCollection;

        public GlobalConfigEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        internal GlobalConfigEntrySortableCollection(GlobalConfigPrimaryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        /// <summary>
        /// Refill the list by copying all rows from the primary collection.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            Clear();
            if (m_OrigCollection == null)
                return;
            for (int lcv = 0; lcv < m_OrigCollection.Count; lcv++)
                this.Add(m_OrigCollection[lcv]);
        }
    }
}
