using System;
using System.Data.Odbc;
using TorroTia.Exceptions;
using TorroTia.Misc;
using TorroTia.Tracing;
using TorveRia.WSGroup;

namespace TorveRia.Proxies.Groups
{
	///<summary>A collection over Internal numbers with owners Business Object Entries</summary>
	public class InternalNumbersWithOwnersViewPrimaryCollection : SArrayListFacade
	{
		/// <summary>
		/// False for the public constructors and true only when the collection is built from
		/// transport entries.
		/// </summary>
		internal bool valid;

		///<summary>Builds an empty InternalNumberss collection</summary>
		public InternalNumbersWithOwnersViewPrimaryCollection()
		{
			valid = false;
		}

		///<summary>Build a collection over an already existing Business Table Entries</summary>
		///<param name="tEntries">an array of Transport Table Entries</param>
		internal InternalNumbersWithOwnersViewPrimaryCollection(TorveRia.WSGroup.TInternalNumbersWithOwnersViewEnum.TInternalNumbersWithOwnersViewEntry[] tEntries)
		{
			for(int n = 0; n < tEntries.Length; n++)
			{
				Add(new InternalNumbersWithOwnersViewEntry(tEntries[n]));
			}
			valid = true;
		}

		///<summary>Builds an empty Internal numbers with owners collection that may be synchronized</summary>
		///<param name="sync">if the list is to be synchronized</param>
		public InternalNumbersWithOwnersViewPrimaryCollection(bool sync): base(sync)
		{
			valid = false;
		}

		protected virtual long ProxyNumber { get { return 0; } }

		///<summary>Returns true if the collection is valid</summary>
		public virtual bool Valid
		{
			get
			{
				return valid;
			}
		}

		///<summary>Allows to get the Business Entry at a certain index</summary>
		///<param name="Index">the index to use</param>
		public virtual InternalNumbersWithOwnersViewEntry this[int Index]
		{
			get
			{
				return (InternalNumbersWithOwnersViewEntry)getItem(Index);
			}
			set
			{
				setItem(Index, value);
			}
		}		

		///<summary>Removes an Business Entry from the collection</summary>
		///<param name="entry">the business Entry to remove</param>
		public virtual void Remove(InternalNumbersWithOwnersViewEntry entry)
		{
			base.Remove(entry);
		}

		///<summary>Adds this Business Entry to the collection</summary>
		///<param name="entry">a business entry</param>
		public virtual void Add(InternalNumbersWithOwnersViewEntry entry)
		{
			base.Add(entry);
		}

		///<summary>Insert a primary collection at the end of the collection</summary>
		///<param name="Collection">the InternalNumbersWithOwnersViewPrimaryCollection to add</param>
		public virtual void Add(InternalNumbersWithOwnersViewPrimaryCollection Collection)
		{
			for(int n = 0; n < Collection.Count; n++)
			{
				Add(Collection[n]);
			}
		}

		///<summary>Create Sortable And Filterable Collection</summary>
		///<returns>a InternalNumbersWithOwnersViewEntrySortableCollection over this collection</returns>
		public virtual InternalNumbersWithOwnersViewEntrySortableCollection CreateSortableFilterCollection()
		{
			return new InternalNumbersWithOwnersViewEntrySortableCollection(this);
		}

		///<summary>Get the entry object with the specified ID</summary>
		///<returns>a InternalNumbersWithOwnersViewEntry or null if not found</returns>
		public virtual InternalNumbersWithOwnersViewEntry GetObjectByPrimaryKey(int InternalNumberID)
		{
			string sKey = "";
			sKey += InternalNumberID;
			return (InternalNumbersWithOwnersViewEntry)GetObjectByKey(sKey);
		}
		///<summary>Checks if the entry object with the specified ID exists</summary>
		///<returns>true if an entry with the passed index exists</returns>
		public virtual bool ContainsObjectByPrimaryKey(int InternalNumberID)
		{
			string sKey = "";
			sKey += InternalNumberID;
			return ContainsObjectByKey(sKey);
		}

		/// <summary>
		/// Casts only: a wrong type throws InvalidCastException, but no key is recorded.
		/// </summary>
		internal override void AddToKeyDictionaries(Object entry)
		{
			InternalNumbersWithOwnersViewEntry local = (InternalNumbersWithOwnersViewEntry)entry;
		}

		internal override void RemoveFromKeyDictionaries(Object entry)
		{
			InternalNumbersWithOwnersViewEntry local = (InternalNumbersWithOwnersViewEntry)entry;
		}

		internal override void ClearKeyDictionaries()
		{
		}
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.Groups, typeof (InternalNumbersWithOwnersViewPrimaryCollection));
	}
}
