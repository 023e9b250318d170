/*
 * Keeps a set of PortEntry objects with two lookup tables maintained alongside the base list.
 * m_NameDict maps each entry's Name, ignoring case under the invariant culture, and is filled
 * through the base's key-dictionary overrides. m_SIPUserIDDict maps the lower-cased SIP user ID of
 * SIP_GW entries whose SIP user ID is set. It is created on first use and updated from the insert,
 * remove, set and clear hooks. Valid starts false for the public constructors and true for the one
 * that loads a transport array.
 */
#pragma warning disable 1591

namespace TorveRia.Proxies.IppbxServer
{
	using System;
	using System.Collections.Generic;

	using TorroTia;
	using TorroTia.Exceptions;
	using TorroTia.Sorting;
	using TorroTia.Tracing;



	public class PortPrimaryCollection : SArrayListFacade
	{
        public void RemoveLocally(PortEntry entry)
        {
            RemoveFromLocalCollection(entry);
        }

        /// <summary>
        /// Creates the SIP table on first use. The constructors leave it null, so every method that
        /// touches it calls this first.
        /// </summary>
        private void initAdditionalDictionaries()
        {
            if (m_SIPUserIDDict == null)
            {
                m_SIPUserIDDict = new Dictionary<string, PortEntry>();
            }
        }


        internal Dictionary<string, PortEntry> m_SIPUserIDDict;

        protected override void OnInsert(int index, Object value)
        {
            base.OnInsert(index, value);
            AddToAdditionalKeyDictionaries(value);
        }

        protected override void OnRemove(int index, Object value)
        {
            base.OnRemove(index, value);
            RemoveFromAdditionalKeyDictionaries(value);
        }

        /// <summary>
        /// Removes the old value's key before adding the new one, so replacing an entry with one
        /// that has the same SIP user ID does not hit a duplicate key.
        /// </summary>
        protected override void OnSet(int index, Object oldValue, Object newValue)
        {
            base.OnSet(index, oldValue, newValue);
            RemoveFromAdditionalKeyDictionaries(oldValue);
            AddToAdditionalKeyDictionaries(newValue);
        }

        protected override void OnClear()
        {
            base.OnClear();
            initAdditionalDictionaries();
            m_SIPUserIDDict.Clear();
        }


        /// <summary>
        /// Only SIP_GW entries with a SIP user ID are indexed, keyed through ToLower, so "GwA" and
        /// "gwa" collide. On a duplicate, Dictionary.Add throws; the exception is caught and
        /// traced, and the first entry keeps the key.
        /// </summary>
        private void AddToAdditionalKeyDictionaries(object value)
        {
            initAdditionalDictionaries();
            if (value is PortEntry)
            {
                PortEntry entry = (PortEntry)value;
                if ((!entry.isSIPUserIDNull) && (entry.PortBundleType == PortBundleType.SIP_GW))
                {
                    try
                    {
                        m_SIPUserIDDict.Add(entry.SIPUserID.ToLower(), entry);
                    }
                    catch (Exception)
                    {
                        ClassTrace.TraceError(string.Format("Non unique SIPUserID {0} defined on SIPGatewayTrunk {1}.", entry.SIPUserID, entry.Name));
                    }
                }
            }
        }

        /// <summary>
        /// Removes by the lower-cased SIP user ID without checking which entry holds that key;
        /// Dictionary.Remove ignores a missing key.
        /// </summary>
        private void RemoveFromAdditionalKeyDictionaries(object value)
        {
            initAdditionalDictionaries();
            if (value is PortEntry)
            {
                PortEntry entry = (PortEntry)value;
                if ((!entry.isSIPUserIDNull) && (entry.PortBundleType == PortBundleType.SIP_GW))
                {
                    m_SIPUserIDDict.Remove(entry.SIPUserID.ToLower());
                }
            }
        }

        /// <summary>
        /// Lower-cases the key to match how entries were stored. An absent key throws
        /// KeyNotFoundException, so check ContainsEntryInLocalCollectionBySipUserID first.
        /// </summary>
        public virtual PortEntry GetEntryFromLocalCollectionBySipUserID(string key)
        {
            initAdditionalDictionaries();
            return m_SIPUserIDDict[key.ToLower()];
        }

        public virtual bool ContainsEntryInLocalCollectionBySipUserID(string key)
        {
            initAdditionalDictionaries();
            return m_SIPUserIDDict.ContainsKey(key.ToLower());
        }


		public PortPrimaryCollection() : base()
		{
            m_NameDict = new Dictionary<string, PortEntry>(StringComparer.InvariantCultureIgnoreCase);

            
			valid = false;
		}

		internal PortPrimaryCollection(TorveRia.WSIppbxServerFacade.TPortEnum.TPortEntry[] tEntries)
		{
            m_NameDict = new Dictionary<string, PortEntry>(StringComparer.InvariantCultureIgnoreCase);

            for (int i=0 ; i < tEntries.Length; i++)
			{
				this.Add(new PortEntry(tEntries[i]));
			}

            
			valid = true;
		}

		public PortPrimaryCollection(bool sync) : base (sync)
		{
            m_NameDict = new Dictionary<string, PortEntry>(StringComparer.InvariantCultureIgnoreCase);

            
			valid = false;
		}

        protected virtual System.Int64 ProxyNumber {
            get {return 0;}
        }

        internal bool valid;
		public virtual bool Valid
		{
			get {return valid;}
		}

		public virtual PortEntry this[int Index]
		{
			get {return (PortEntry)getItem(Index);}
			set {setItem(Index, value);}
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
        /// Adds each entry of Collection by reference, one at a time through Add, so both
        /// collections then hold the same PortEntry objects.
        /// </summary>
        public virtual void Add(PortPrimaryCollection Collection)
        {
            for (int i = 0; i < Collection.Count; i++)
            {
                this.Add(Collection[i]);
            }
        }




		public virtual PortEntrySortableCollection CreateSortableFilterCollection()
		{
			return new PortEntrySortableCollection(this);
		}

        
		public virtual PortEntry GetObjectByPrimaryKey(int PortID)
		{
			string entryKey = "";

                      entryKey += PortID;
                  

			return ((PortEntry)(GetObjectByKey(entryKey))); 
		}

		public virtual bool ContainsObjectByPrimaryKey(int PortID)
		{
			string entryKey = "";

                      entryKey += PortID;
                  

			return ContainsObjectByKey(entryKey); 
		}

		/// <summary>
		/// Name lookup table, case-insensitive under the invariant culture. Every constructor
		/// creates it.
		/// </summary>
		internal Dictionary<string, PortEntry> m_NameDict;

		public virtual PortEntry GetEntryFromLocalCollectionByName(string key)
		{
			return (m_NameDict[key]);
		}

		public virtual bool ContainsEntryInLocalCollectionByName(string key)
		{
			return m_NameDict.ContainsKey(key);
		}
        
		internal override void AddToKeyDictionaries(object entry)
		{
			PortEntry castEntry = (PortEntry)entry;
			// Dictionary.Add throws ArgumentException when an entry with the same Name, ignoring
			// case, is already present, and this method does not catch it.
			m_NameDict.Add(castEntry.Name, castEntry);
		}
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			PortEntry castEntry = (PortEntry)entry;
			m_NameDict.Remove(castEntry.Name);
		}
		internal override void ClearKeyDictionaries()
		{
			m_NameDict.Clear();
		}




		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.DataProxy, typeof(PortPrimaryCollection));
	}

}
