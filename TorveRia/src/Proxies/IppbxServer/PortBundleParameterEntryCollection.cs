/*
 * Holds PortBundleParameterEntry items for one PortEntry and stamps that parent onto every item
 * put in through Add or the indexer setter. A collection built from transport records wraps each
 * one and adds it through Add. A collection with no parent rejects any entry whose DataRowId is
 * set, so only fresh, cloned or disposed entries can go into it.
 */
using System;
using System.Collections.Generic;

using static TorveRia.WSIppbxServerFacade.TPortBundleParameterEnum;
using TorveRia;
using TorveRia.WSIppbxServerFacade;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorroTia.Utils;
using TorroTia.WSConfigDataFacade;
using TPortBundleParameterEntry = TorveRia.WSIppbxServerFacade.TPortBundleParameterEnum.TPortBundleParameterEntry;


namespace TorveRia.Proxies.IppbxServer
{
	public class PortBundleParameterEntryCollection : SArrayListFacade
	{
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigurationDataTraceModule, typeof(PortBundleParameterEntryCollection));

		PortEntry parentEntry = null;

		//////////////////////////////////////////
		// Constructor											   //
		//////////////////////////////////////////
		public PortBundleParameterEntryCollection()
			: base()
		{
		}

		/// <summary>
		/// parentEntry is stored before the loop so that each Add stamps it and passes the
		/// DataRowId check. With a null parent, any record carrying a DataRowId makes Add throw.
		/// </summary>
		internal PortBundleParameterEntryCollection(PortEntry parentEntry, IppbxServerFacade m_IppbxServerFacade, TPortBundleParameterEntry[] tEntries)
		{
			this.parentEntry = parentEntry;

			for (int i = 0; i < tEntries.Length; i++)
			{
				// Add to the list the proper client entry
				this.Add(new PortBundleParameterEntry(tEntries[i]));

			}
		}
		
		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}
		
		public virtual PortBundleParameterEntry this[Int32 Index]
		{
			get
			{
				return (PortBundleParameterEntry)base.getItem(Index);
			}
			set
			{
				// The stored item is read back from List and given this collection's parent, as
				// Add does.
				base.setItem(Index, value);
				((PortBundleParameterEntry)List[Index]).parentEntry = parentEntry;
			}
		}

		public virtual void Remove(PortBundleParameterEntry entry)
		{
			base.Remove(entry);
		}

		public virtual void Add(PortBundleParameterEntry entry)
		{

			// Example: with parentEntry null, an entry loaded with a DataRowId throws
			// SSystemCodeException, while a new or cloned entry (DataRowId Guid.Empty) is accepted
			// and gets a null parent.
			if (parentEntry == null && !(entry.m_TPortBundleParameterEntry.m_DataRowId == Guid.Empty))
			{
				throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
			}

			entry.parentEntry = parentEntry;
			base.Add(entry);
		}

		public virtual void CopyFrom(PortBundleParameterEntryCollection sourceCol)
		{
			//deep copy the collection
			for (int i = 0; i < sourceCol.Count; i++)
			{
				// Clones go through Add, so each gets this collection's parent and has DataRowId
				// Guid.Empty. The source's own entries are neither moved nor re-parented.
				this.Add(sourceCol[i].Clone());
			}
		}

	

		/// <summary>
		/// The key is EntryID in decimal form; for example, 42 becomes "42".
		/// </summary>
		public virtual PortBundleParameterEntry GetObjectByPrimaryKey(Int32 EntryID)
		{
			String key = "";
			key += EntryID.ToString();
			return (PortBundleParameterEntry)GetObjectByKey(key);
		}

		public virtual Boolean ContainsObjectByPrimaryKey(Int32 EntryID)
		{
			String key = "";
			key += EntryID.ToString();
			return ContainsObjectByKey(key);
		}

		//////////////////////////////////////////
		// Internal methods						   //
		//////////////////////////////////////////
		public virtual PortBundleParameterEntrySortableCollection CreateSortableFilterCollection ()
		{
			return new PortBundleParameterEntrySortableCollection (this);
		}
		internal override void AddToKeyDictionaries(Object entry)
		{
			PortBundleParameterEntry parameterEntry = (PortBundleParameterEntry)entry;
		}
		internal override void RemoveFromKeyDictionaries(Object entry)
		{
			PortBundleParameterEntry parameterEntry = (PortBundleParameterEntry)entry;
		}

		internal override void ClearKeyDictionaries()
		{
		}
	

		//*********** Dispose **********
		public virtual void Dispose()
		{
			//Dispose items
			Clear();
			// Items are cleared first, then the parent link is dropped, so later Adds stamp a null
			// parent.
			this.parentEntry = null;
		}
		//********** CTS Helpers
		internal override Object MonitorEnter(String methodName)
		{
			return null;
		}
		internal override void MonitorExit(Object mutex)
		{
			return;
		}
	}
}
