/*
 * Holds ResellerEntry objects in a list supplied by SArrayListFacade and adds typed indexing,
 * adding and removal. The internal constructor wraps each transport record from the reporting
 * facade in a ResellerEntry and marks the collection valid, while the public constructors leave it
 * empty and not valid. Primary-key lookups turn the Guid into its string form and ask the base
 * class for that key.
 */
using System;
using TorveRia;
using TorroTia;
using TorroTia.Tracing;
using TorveRia.WSReportingFacade;

namespace TorveRia.Proxies.Reporting
{
	//-------------------------------------------------------------------------------------------------
	public class ResellerPrimaryCollection : SArrayListFacade
   {
		//---------------------------------------------------------------------------------------------
		// static fields
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.TorveRia,typeof(ResellerPrimaryCollection));

		//---------------------------------------------------------------------------------------------
		// internal fields
		internal bool valid;

		//---------------------------------------------------------------------------------------------
		// constructors & destructors
		public ResellerPrimaryCollection() : base()
		{
			valid = false;
		}

		//---------------------------------------------------------------------------------------------
		internal ResellerPrimaryCollection(WSReportingFacade.TResellerEnum.TResellerEntry[] tEntries)
		{
			for (int i = 0; i < tEntries.Length; i++)
				this.Add(new ResellerEntry(tEntries[i]));
			// Valid becomes true only after every record has been wrapped. An empty array still
			// gives a valid, empty collection.
			valid = true;
		}

		//---------------------------------------------------------------------------------------------
		public ResellerPrimaryCollection(bool sync) : base(sync)
		{
			valid = false;
		}

		//---------------------------------------------------------------------------------------------
		protected virtual long ProxyNumber
		{
			get { return(0); }
		}

		//---------------------------------------------------------------------------------------------
		public virtual bool Valid
		{
			get { return(valid); }
		}

		//---------------------------------------------------------------------------------------------
		// methods
		public virtual ResellerEntry this[int Index]
		{
			// The cast throws if the stored item is not a ResellerEntry.
			get { return ( (ResellerEntry) getItem(Index) ); }
			set { setItem(Index, value); }
		}

		//---------------------------------------------------------------------------------------------
		public virtual void Remove(ResellerEntry entry)
		{
			base.Remove(entry);
		}

		//---------------------------------------------------------------------------------------------
		public virtual void Add(ResellerEntry entry)
		{
			base.Add(entry);
		}

		//---------------------------------------------------------------------------------------------
		public virtual void Add(ResellerPrimaryCollection Collection)
		{
			// Appends the other collection's entries in their order through Add(ResellerEntry).
			for (int i = 0; i < Collection.Count; i++)
				this.Add(Collection[i]);
		}

		//---------------------------------------------------------------------------------------------
		public virtual ResellerEntrySortableCollection CreateSortableFilterCollection()
		{
			// Hands this collection to the sortable view, which then works from it.
			return (new ResellerEntrySortableCollection(this));
		}

		//---------------------------------------------------------------------------------------------
		public virtual ResellerEntry GetObjectByPrimaryKey(Guid ResellerID)
		{
			string key = "";
				// The key is Guid.ToString() in its default hyphenated form of 32 hex digits, and
				// it must match the form the base class stores keys in.
				key += ResellerID.ToString();
			return ((ResellerEntry) GetObjectByKey(key));
		}

		//---------------------------------------------------------------------------------------------
		public virtual bool ContainsObjectByPrimaryKey(Guid ResellerID)
		{
			string key = "";
				key += ResellerID.ToString();
			// Uses the same key form as GetObjectByPrimaryKey, so both calls agree on whether an
			// ID is present.
			return (ContainsObjectByKey(key));
		}

		//---------------------------------------------------------------------------------------------
		internal override void AddToKeyDictionaries(object entry)
		{
			// The cast throws for an entry that is not a ResellerEntry. Nothing is recorded in any
			// key dictionary here.
			ResellerEntry TEntry = (ResellerEntry) entry;
		}

		//---------------------------------------------------------------------------------------------
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			// As when adding, only the type is checked and no dictionary is changed.
			ResellerEntry TEntry = (ResellerEntry) entry;
		}

		//---------------------------------------------------------------------------------------------
		internal override void ClearKeyDictionaries()
		{
		}
	}
}
