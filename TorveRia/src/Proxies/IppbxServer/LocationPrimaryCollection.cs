using System;
using System.Collections.Generic;
using TorveRia.WSIppbxServerFacade;
using TorroTia.Tracing;

namespace TorveRia.Proxies.IppbxServer
{
    /// <summary>
    /// The key dictionaries are maintained through the base class's AddToKeyDictionaries,
    /// RemoveFromKeyDictionaries and ClearKeyDictionaries overrides below.
    /// </summary>
    public class LocationPrimaryCollection : SArrayListFacade
    {
		internal bool valid = false;

		/// <summary>
		/// The dictionary of the entries keyed by their name.
		/// </summary>
		internal Dictionary<string, LocationEntry> m_NameDict;

		/// <summary>
		/// The name dictionary ignores case using the invariant culture, so "Berlin" and "BERLIN"
		/// count as the same key.
		/// </summary>
		public LocationPrimaryCollection()
			: base()
        {
			// Create a new dictionary.
			m_NameDict = new Dictionary<string, LocationEntry>(StringComparer.InvariantCultureIgnoreCase);
			valid = false;
        }

        /// <summary>
        /// Every entry passes through Add and so into the name dictionary. Two entries whose names
        /// differ only in case make Dictionary.Add throw, and the construction fails.
        /// </summary>
        internal LocationPrimaryCollection(TLocationEnum.TLocationEntry[] tEntries)
			: base()
        {
			m_NameDict = new Dictionary<string, LocationEntry>(StringComparer.InvariantCultureIgnoreCase);
			for (int ii = 0; ii < tEntries.Length; ii++)
			{
				// Create an entry.
				LocationEntry entry = new LocationEntry(tEntries[ii]);
				// Add the entry to the collection.
				Add(entry);
			}
            // Only this constructor, which fills the collection from the transport entries, marks
            // the collection as valid; the others leave it false.
            valid = true;
        }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="sync">If the collection should be synchronized or not.</param>
		public LocationPrimaryCollection(bool sync)
			: base(sync)
		{
			m_NameDict = new Dictionary<string, LocationEntry>(StringComparer.InvariantCultureIgnoreCase);
			valid = false;
        }

        protected virtual long ProxyNumber
		{
            get { return 0; }
		}

		public virtual bool Valid
		{
			get { return valid; }
		}

		#region Public Properties
		/// <summary>
		/// Get the item at the supplied index.
		/// </summary>
		/// <param name="index">Zero based index of the item to return.</param>
		/// <returns>The desired item</returns>
		public virtual LocationEntry this[int Index]
		{
			get { return (LocationEntry)getItem(Index); }
			set { setItem(Index, value); }
		}
		#endregion // Public Properties

		#region Public Methods
		/// <summary>
		/// Remove the given <see cref="LocationEntry"/> from the collection.
		/// 
		/// The <paramref name="entry"/> is compared for equality with each element 
		/// of the collection using the <see cref="LocationEntry.Equals(Object)"/> 
		/// function.  The first <see cref="LocationEntry"/> to test equal is removed. 
		/// </summary>
		/// <param name="entry"><see cref="LocationEntry"/> to remove.</param> 
		public virtual void Remove(LocationEntry entry)
		{
			base.Remove(entry);
		}

        /// <summary>
        /// Adds the given <see cref="LocationEntry"/> to the collection.
        /// </summary> 
        /// <param name="entry"><see cref="LocationEntry"/> to add.</param> 
        public virtual void Add(LocationEntry entry)
        {
            base.Add(entry);
        }

        /// <summary>
        /// Adds all of the elements of the given collection to the end of this collection.
        /// </summary>
        /// <param name="Collection">The <see cref="LocationPrimaryCollection"/> whose contents to add to this collection.</param> 
        public virtual void Add(LocationPrimaryCollection Collection)
        {
            // Each element goes through the single-entry Add, so names already present in this
            // collection make the name dictionary throw.
            for (int ii = 0; ii < Collection.Count; ii++)
            {
                Add(Collection[ii]);
            }
        }

		public virtual LocationEntrySortableCollection CreateSortableFilterCollection()
		{
			// The sortable collection refers to this collection and copies its current entries
			// into itself.
			return new LocationEntrySortableCollection(this);
		}

		#region Primary Key Methods
		/// <summary>
		/// Find the entry with the given primary key in the collection and return
		/// it.  If not found, null is returned.
		/// </summary>
		///<param name="LocationID" ></param>
		public virtual LocationEntry GetObjectByPrimaryKey(int LocationID)
		{
			// Create an empty string.
			string key = "";
			// Add each key item to the string.
			key += LocationID;

			// Get the entry.
			return (LocationEntry)GetObjectByKey(key);
		} // end GetObjectByPrimaryKey

		/// <summary>
		/// Check to see if the collection contains an entry with the
		/// given primary key.
		/// </summary>
		///<param name="LocationID" ></param>
		public virtual bool ContainsObjectByPrimaryKey(int LocationID)
		{
			// Create an empty string.
			string key = "";
			// Add each key item to the string.
			key += LocationID;

			// Check if the entry exists.
			return ContainsObjectByKey(key);
		} // end ContainsObjectByPrimaryKey
		#endregion
		#endregion // Public Methods

		/// <summary>
		/// Get a entry from the local name dictionary using the given key.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>The entry if found.</returns>
		public virtual LocationEntry GetEntryFromLocalCollectionByName(string key)
		{
			// The dictionary indexer throws KeyNotFoundException for an unknown name, so call
			// ContainsEntryInLocalCollectionByName first when the name may be missing.
			return m_NameDict[key];
		}

		/// <summary>
		/// Check the name dictionary for containment.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>True if it contains the entry with the given key else false.</returns>
		public virtual bool ContainsEntryInLocalCollectionByName(string key)
		{
			return m_NameDict.ContainsKey(key);
		}

		#region Definition of key dictionaries

		/// <summary>
		/// Enter the entry into the local dictionaries.
		/// </summary>
		/// <param name="entry"></param>
		internal override void AddToKeyDictionaries(object entry)
		{
			// Cast entry as the needed LocationEntry type.
			LocationEntry locationEntry = (LocationEntry)entry;

			// We add the entry to the name dictionary.
			// The Name is the unique key.
			m_NameDict.Add(locationEntry.Name, locationEntry);
		}

		/// <summary>
		/// Remove the entry from the local dictionaries.
		/// </summary>
		/// <param name="entry"></param>
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			// Cast entry as the needed LocationEntry type.
			LocationEntry locationEntry = (LocationEntry)entry;

			// Remove the entry from the name dictionary.
			// The Name is the unique key.
			m_NameDict.Remove(locationEntry.Name);
		}

		/// <summary>
		/// Clear the local dictionaries.
		/// </summary>
		internal override void ClearKeyDictionaries()
		{
			// Clear the name dictionary.
			m_NameDict.Clear();
		}
		#endregion

		/// <summary>
		/// The IDs come out in the collection's order, and duplicate IDs are kept.
		/// </summary>
		public SIntList GetAllLocationIDs()
		{
			SIntList locationIDList = new SIntList();
			foreach (LocationEntry locationEntry in this)
			{
				locationIDList.Add(locationEntry.LocationID);
			}
			return locationIDList;
		}

		/// <summary>
		/// define the trace module
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.smCONFIG, typeof(LocationPrimaryCollection));
	}
}
