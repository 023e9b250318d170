/*
 * Holds the PortParameterEntry objects that belong to one PortEntry, built on the SArrayListFacade
 * list base. The internal constructor wraps each transport entry from a TPortParameterEntry array
 * and sends it through Add. Add stamps the collection's parent onto each entry it accepts, and the
 * indexer setter does the same for replaced items. CreateSortableFilterCollection hands the
 * current items to a PortParameterEntrySortableCollection for sorting and data binding.
 */
using System;
using System.Collections.Generic;

using TorroTia.Diagnostics;
using TorroTia.Exceptions;
using TorroTia.Tracing;

using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer
{
	/// <summary>
	/// SWCollection for PortParameterEntry
	/// </summary>
	public class PortParameterEntryCollection : SArrayListFacade
	{
		/// <summary>
		/// Class for tracing
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProxyFacade, typeof(PortParameterEntryCollection));
	
		private PortEntry parentEntry;
	
		/// <summary>
		/// Constructor
		/// </summary>
		public PortParameterEntryCollection()
		{
		}
	
		/// <summary>
		/// Constructor
		/// </summary>
		internal PortParameterEntryCollection(PortEntry parentEntry, IppbxServerFacade m_IppbxServerFacade, TPortParameterEnum.TPortParameterEntry[] tEntries)
		{
			// The parent is set before the loop because Add copies it onto each entry and rejects
			// entries that carry a DataRowId while no parent is present.
			this.parentEntry = parentEntry;
			for (int i=0; i<tEntries.Length; i++)
			{
				this.Add(new PortParameterEntry(tEntries[i]));
			}
		}

		/// <summary>
		/// Proxy Number
		/// </summary>
		protected virtual long ProxyNumber { get { return 0; } }

		/// <summary>
		/// Indexer
		/// </summary>
		public virtual PortParameterEntry this[int Index]
		{
			get
			{
				return((PortParameterEntry)getItem(Index));
			} 
			// After the base stores the value, the item is read back from List and given this
			// collection's parent, so a replaced entry points at the same PortEntry as an added
			// one.
			set
			{
				setItem(Index, value);
				((PortParameterEntry)this.List[Index]).parentEntry = parentEntry;
			}
		}

		/// <summary>
		/// Remove
		/// </summary>
		public virtual void Remove(PortParameterEntry entry)
		{
			base.Remove(entry);
		}

		public virtual void Add(PortParameterEntry entry) 
		{
			// A collection made with the public constructor has no parent. It accepts only entries
			// whose DataRowId equals Guid.Empty and throws SSystemCodeException for any other.
			if (parentEntry == null && entry.m_TPortParameterEntry.m_DataRowId != Guid.Empty)
			{
				throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
			}
			entry.parentEntry = parentEntry;
			base.Add(entry);
		}

		public virtual void CopyFrom(PortParameterEntryCollection sourceCol)
		{
			// Each source item is cloned and passed through Add, so the copies take this
			// collection's parent and face the same DataRowId check.
			for (int i=0; i<sourceCol.Count; i++)
			{
				this.Add(sourceCol[i].Clone());
			}
		}

		public virtual PortParameterEntry GetObjectByPrimaryKey(int EntryID)
		{
			// The lookup key is the decimal text of EntryID; for example, 17 becomes "17".
			string key = "";
			key += EntryID.ToString();
			return((PortParameterEntry)base.GetObjectByKey(key));
		}

		public virtual bool ContainsObjectByPrimaryKey(int EntryID)
		{
			string key = "";
			key += EntryID.ToString();
			return(base.ContainsObjectByKey(key));
		}

		public virtual PortParameterEntrySortableCollection CreateSortableFilterCollection()
		{
			return(new PortParameterEntrySortableCollection(this));
		}

		/// <summary>
		/// The cast throws InvalidCastException if any object other than a PortParameterEntry
		/// arrives.
		/// </summary>
		internal override void AddToKeyDictionaries(object entry)
		{
			PortParameterEntry pEntry = (PortParameterEntry)entry;
		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
			PortParameterEntry pEntry = (PortParameterEntry)entry;
		}

		internal override void ClearKeyDictionaries()
		{
		}

		public virtual void Dispose()
		{
			// Clears the items and drops the parent reference, so afterwards Add treats the
			// collection as parentless.
			this.Clear();
			this.parentEntry = null;
		}

		internal override object MonitorEnter(string methodName)
		{
			return(null);
		}

		internal override void MonitorExit(object mutex)
		{
		}

   } // PortParameterEntryCollection

} // TorveRia namespace
