/*
 * Holds the PortPublicNumberEntry objects that belong to one PortEntry, built on the
 * SArrayListFacade base. The internal constructor wraps each transport entry and passes it through
 * Add, which stamps the collection's parent on each accepted entry. The indexer setter does the
 * same when an item is replaced. CreateSortableFilterCollection builds a
 * PortPublicNumberEntrySortableCollection over the current items.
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
	/// SWCollection for PortPublicNumberEntry
	/// </summary>
	public class PortPublicNumberEntryCollection : SArrayListFacade
	{
		/// <summary>
		/// Class for tracing
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProxyFacade, typeof(PortPublicNumberEntryCollection));
	
		private PortEntry parentEntry;
	
		/// <summary>
		/// Constructor
		/// </summary>
		public PortPublicNumberEntryCollection()
		{
		}
	
		/// <summary>
		/// Constructor
		/// </summary>
		internal PortPublicNumberEntryCollection(PortEntry parentEntry, IppbxServerFacade m_IppbxServerFacade, TPortPublicNumberEnum.TPortPublicNumberEntry[] tEntries)
		{
			// The parent is set before the loop because Add copies it onto each entry and rejects
			// entries with a DataRowId while no parent is present.
			this.parentEntry = parentEntry;
			for (int i=0; i<tEntries.Length; i++)
			{
				this.Add(new PortPublicNumberEntry(tEntries[i]));
			}
		}

		/// <summary>
		/// Proxy Number
		/// </summary>
		protected virtual long ProxyNumber { get { return 0; } }

		/// <summary>
		/// Indexer
		/// </summary>
		public virtual PortPublicNumberEntry this[int Index]
		{
			get
			{
				return((PortPublicNumberEntry)getItem(Index));
			} 
			// After the base stores the value, the item is read back from List and given this
			// collection's parent.
			set
			{
				setItem(Index, value);
				((PortPublicNumberEntry)this.List[Index]).parentEntry = parentEntry;
			}
		}

		/// <summary>
		/// Remove
		/// </summary>
		public virtual void Remove(PortPublicNumberEntry entry)
		{
			base.Remove(entry);
		}

		public virtual void Add(PortPublicNumberEntry entry) 
		{
			// Without a parent, only entries whose DataRowId equals Guid.Empty are accepted; any
			// other throws SSystemCodeException.
			if (parentEntry == null && entry.m_TPortPublicNumberEntry.m_DataRowId != Guid.Empty)
			{
				throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
			}
			entry.parentEntry = parentEntry;
			base.Add(entry);
		}

		public virtual void CopyFrom(PortPublicNumberEntryCollection sourceCol)
		{
			// Clone gives each copy DataRowId Guid.Empty, so the copies pass the check even when
			// this collection has no parent, and then they take this collection's parent.
			for (int i=0; i<sourceCol.Count; i++)
			{
				this.Add(sourceCol[i].Clone());
			}
		}

		public virtual PortPublicNumberEntry GetObjectByPrimaryKey()
		{
			string key = "";
			return((PortPublicNumberEntry)base.GetObjectByKey(key));
		}

		public virtual bool ContainsObjectByPrimaryKey()
		{
			string key = "";
			return(base.ContainsObjectByKey(key));
		}

		public virtual PortPublicNumberEntrySortableCollection CreateSortableFilterCollection()
		{
			return(new PortPublicNumberEntrySortableCollection(this));
		}

		/// <summary>
		/// The cast throws InvalidCastException if any object other than a PortPublicNumberEntry
		/// arrives.
		/// </summary>
		internal override void AddToKeyDictionaries(object entry)
		{
			PortPublicNumberEntry pEntry = (PortPublicNumberEntry)entry;
		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
			PortPublicNumberEntry pEntry = (PortPublicNumberEntry)entry;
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

   } // PortPublicNumberEntryCollection

} // TorveRia namespace
