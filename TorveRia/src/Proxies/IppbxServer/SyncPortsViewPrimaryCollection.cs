using System;
using System.Collections.Generic;
using TorveRia.WSIppbxServerFacade;
using TorroTia.Exceptions;
using TorroTia.Tracing;

using TorveRia;

namespace TorveRia.Proxies.IppbxServer
{
	/********************************************************************/
	/// <summary>
	/// This is the primary collection class that acts as a container for
	/// multiple instances of the 'SyncPortsViewEntry' class. The collection is
	/// synchronized when created with sync set to true, otherwise it is an
	/// unsynchronized collection. Syncronized collections are
	/// thread safe but are slower that unsyncronized collections. You also have the option to
	/// use the CreateSortableFilterCollection() method to return a sortable collection.
	/// Sortable collections are not syncronized.
	///
	/// Port connection information data used with connections query.
	/// </summary>
	public class SyncPortsViewPrimaryCollection: SArrayListFacade
	{
		#region Members

		/// <summary>For internal use</summary>
		internal bool valid;

		#endregion

		#region Constructors
		/// <summary>
		/// default constructor
		/// </summary>
		public SyncPortsViewPrimaryCollection()
		{
			// A collection built empty is not marked valid. Only the constructor that takes
			// transport entries sets Valid to true.
			this.valid = false;
		}

		/// <summary>
		/// constructor that accepts multiple TSyncPortsViewEntry items
		/// </summary>
		/// <param name="tEntries">an array of items to add</param>
		//------------------------------------------------------------------------------------
		internal SyncPortsViewPrimaryCollection(TSyncPortsViewEnum.TSyncPortsViewEntry[] tEntries)
		{
			// The array must not be null, or foreach throws. Each transport entry is wrapped
			// without copying, and entries are added in array order.
			foreach (TSyncPortsViewEnum.TSyncPortsViewEntry te in tEntries)
			{
				this.Add(new SyncPortsViewEntry(te));
			}
			// This is set only after every entry has been added. If wrapping or adding throws part
			// way through, no collection is returned.
			this.valid = true;
		}

		//------------------------------------------------------------------------------------
		/// <summary>
		/// default constructor
		/// </summary>
		/// <param name="sync">pass in true to make the collection synchronized</param>
		//------------------------------------------------------------------------------------
		public SyncPortsViewPrimaryCollection(bool sync): base(sync)
		{
			// The sync flag is passed to the base list, which decides whether access is
			// synchronized. Validity still starts false, as with the default constructor.
			this.valid = false;
		}
		#endregion

		#region Properties

        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.IpPbxServerProxies, typeof(SyncPortsViewPrimaryCollection));

		/// <summary>
		/// Proxy Number
		/// </summary>
		protected virtual long ProxyNumber
		{
			get {return 0;}
		}

		/// <summary>
		/// if true the collection is valid
		/// </summary>
		public virtual bool Valid
		{
			// Valid tells a collection filled from transport entries apart from one built empty.
			// Adding items later does not change it.
			get {return valid;}
		}

		/// <summary>
		/// attach an object to an index in the collection
		/// </summary>
		public virtual SyncPortsViewEntry this[int Index]
		{
			// The cast assumes every stored item is a SyncPortsViewEntry, which the typed Add
			// overloads ensure.
			get {return (SyncPortsViewEntry) this.getItem(Index);}
			set {this.setItem(Index, value);}
		}

		#endregion

		#region Methods

		//------------------------------------------------------------------------------------
		/// <summary>
		/// remove a entry from the collection
		/// </summary>
		/// <param name="entry">the SyncPortsViewEntry object to remove</param>
		//------------------------------------------------------------------------------------
		public virtual void Remove(SyncPortsViewEntry entry)
		{
			base.Remove(entry);
		}

		//------------------------------------------------------------------------------------
		/// <summary>
		/// add an entry to the collection
		/// </summary>
		/// <param name="entry">the SyncPortsViewEntry object to add</param>
		//------------------------------------------------------------------------------------
		public virtual void Add(SyncPortsViewEntry entry)
		{
			base.Add(entry);
		}

		//------------------------------------------------------------------------------------
		/// <summary>
		/// add a collection to the collection
		/// </summary>
		/// <param name="Collection">the SyncPortsViewEntrycollection to add</param>
		//------------------------------------------------------------------------------------
		public virtual void Add(SyncPortsViewPrimaryCollection Collection)
		{
			// Count is re-read on each pass, so passing this same collection as the argument keeps
			// growing the list while it is iterated. The items are added by reference, not cloned.
			for (int x = 0; x < Collection.Count; x++)
			{
				this.Add(Collection[x]);
			}
		}

		//------------------------------------------------------------------------------------
		/// <summary>
		/// create a sortable collection instance
		/// </summary>
		/// <returns>SSortableEntryObjectCollection</returns>
		//------------------------------------------------------------------------------------
		public virtual SyncPortsViewEntrySortableCollection CreateSortableFilterCollection()
		{
			// The sortable collection takes a snapshot of the current items. Items added to or
			// removed from this collection later only show up after FillFromPrimaryCollection is
			// called on it.
			return new SyncPortsViewEntrySortableCollection(this);
		}

		//------------------------------------------------------------------------------------
		/// <summary>
		/// Get a item from a collection by key1
		/// </summary>
		/// <param name=PortID>The PortID to search for</param>
		/// <param name=ConnectedIpPbxID>The ConnectedIpPbxID to search for</param>
		///
		/// <returns>SyncPortsViewEntry</returns>
		//------------------------------------------------------------------------------------
		public virtual SyncPortsViewEntry GetObjectByPrimaryKey(int PortID, int ConnectedIpPbxID)
		{
			// The key is the two decimal strings joined by "_". For example, PortID 12 and
			// ConnectedIpPbxID 3 give "12_3". This must match how keys are built wherever entries
			// are registered.
			string key="" 
				+ PortID.ToString()
				+ "_"
				+ ConnectedIpPbxID.ToString();
			return (SyncPortsViewEntry) GetObjectByKey(key);
		}

		//------------------------------------------------------------------------------------
		/// <summary>
		/// Check if the collection contains an item by key1
		/// </summary>
		/// <param name=PortID>The PortID to search for</param>
		/// <param name=ConnectedIpPbxID>The ConnectedIpPbxID to search for</param>
		///
		/// <returns>bool</returns>
		//------------------------------------------------------------------------------------
		public virtual bool ContainsObjectByPrimaryKey(int PortID, int ConnectedIpPbxID)
		{
			// This builds the same key as GetObjectByPrimaryKey, and the two must stay identical
			// for lookups to agree.
			string key="" 
				+ PortID.ToString()
				+ "_"
				+ ConnectedIpPbxID.ToString();
			return ContainsObjectByKey(key);
		}

		/// <summary>
		/// Add an object to key dictionaries
		/// </summary>
		/// <param name="entry">the SyncPortsViewEntry object to use</param>
 		internal override void AddToKeyDictionaries(object entry)
		{
			// The cast throws InvalidCastException for anything that is not a SyncPortsViewEntry,
			// even though nothing else is done with the entry here.
			SyncPortsViewEntry tentry = (SyncPortsViewEntry) entry;
		}

		/// <summary>
		/// Remove an object from key dictionaries
		/// </summary>
		/// <param name="entry">the SyncPortsViewEntry entry to use</param>
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			// This applies the same cast check as AddToKeyDictionaries, so removing a foreign
			// object throws here.
			SyncPortsViewEntry tentry = (SyncPortsViewEntry) entry;
		}

		/// <summary>
		/// Empty the key dictionaries
		/// </summary>
		internal override void ClearKeyDictionaries()
		{
		}
		#endregion
	}
}
