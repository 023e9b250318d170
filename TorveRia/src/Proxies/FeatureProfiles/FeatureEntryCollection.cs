/*
 * Holds the FeatureEntry children of one FeatureProfileEntry, filled either from a transport array
 * sent by the service or by local adds. Add and the indexer setter stamp each entry with the
 * collection's parent. asTEntryEnum turns current and removed entries back into a transport enum
 * that carries the parent's FeatureProfileID. Members lock the shared FeatureProfileEnum when one
 * is set, the same object the entries lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveRia;
using TorveRia.Data;
using TorveRia.Proxies;
using TorroTia.Tracing;
using TorroTia.Security;
using TorroTia.Exceptions;
using TorroTia;
using TorroTia.Resources;

namespace TorveRia.Proxies.FeatureProfiles
{
	public class FeatureEntryCollection : SArrayList
	{
		#region Members
		private FeatureProfileEntry parentEntry;
		internal FeatureProfileEnum m_FeatureProfileEnum = null;

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SYSTEM_SOAP_COMMUNICATION_AREA, typeof(FeatureEntryCollection));
		#endregion

		/// <summary>
		/// No parent and no enum, so Add accepts only entries with an empty row id, such as new
		/// entries or clones.
		/// </summary>
		public FeatureEntryCollection()
		{
		}
		/// <summary>
		/// parentEntry is set before the loop so that Add stamps it on each entry and does not
		/// reject entries carrying a row id; tEntries must not be null.
		/// </summary>
		internal FeatureEntryCollection(FeatureProfileEntry parentEntry, FeatureProfileEnum m_FeatureProfileEnum, TorveRia.WSFeatureProfile.TFeatureEnum.TFeatureEntry[] tEntries)
		{
			this.parentEntry = parentEntry;
			this.m_FeatureProfileEnum = m_FeatureProfileEnum;
			for (int i = 0; i < tEntries.Length; i++)
			{
				this.Add(new FeatureEntry(m_FeatureProfileEnum, tEntries[i]));
			}
		}
		protected virtual long ProxyNumber
		{
			get
			{
				if (m_FeatureProfileEnum == null)
					return 0;
				return m_FeatureProfileEnum.ProxyNumber;
			}
		}
		public virtual FeatureEntry this[int Index]
		{
			get
			{
				object mutex = MonitorEnter("this[int Index],Get");
				try
				{
					return (FeatureEntry)getItem(Index);
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("this[int Index],Set");
				try
				{
					setItem(Index, value);
					// Reads the stored item back through the getter to set its parent; the getter
					// locks the same object again, which Monitor allows on the same thread.
					this[Index].parentEntry = parentEntry;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		/// <summary>
		/// Current entries go into FeatureEntries and removed ones into FeatureDeletedEntries, each
		/// array element forced to the parent's FeatureProfileID. parentEntry must be set if either
		/// list has items. Only current entries are validated, so one without a FeatureID aborts
		/// the conversion.
		/// </summary>
		internal virtual TorveRia.WSFeatureProfile.TFeatureEnum asTEntryEnum()
		{
			TorveRia.WSFeatureProfile.TFeatureEnum retVal = new TorveRia.WSFeatureProfile.TFeatureEnum();
			retVal.FeatureEntries = new TorveRia.WSFeatureProfile.TFeatureEnum.TFeatureEntry[this.Count];
			retVal.FeatureDeletedEntries = new TorveRia.WSFeatureProfile.TFeatureEnum.TFeatureEntry[this.RemovedObjects.Count];

			for (int i = 0; i < this.Count; i++)
			{
				retVal.FeatureEntries[i] = this[i].TFeatureEntry;
				retVal.FeatureEntries[i].m_FeatureProfileID = parentEntry.FeatureProfileID;
				retVal.FeatureEntries[i].m_FeatureProfileID_Is_Null = false;
				this[i].ValidateNotNullMembers();
			}

			for (int i = 0; i < this.RemovedObjects.Count; i++)
			{
				retVal.FeatureDeletedEntries[i] = ((FeatureEntry)this.RemovedObjects[i]).TFeatureEntry;
				retVal.FeatureDeletedEntries[i].m_FeatureProfileID = parentEntry.FeatureProfileID;
				retVal.FeatureDeletedEntries[i].m_FeatureProfileID_Is_Null = false;
			}

			return retVal;
		}

		public virtual void Remove(FeatureEntry entry)
		{
			object mutex = MonitorEnter("Remove");
			try
			{
				base.Remove(entry);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// A parentless collection refuses entries with a server row id; otherwise the entry's
		/// parent is overwritten with this collection's, which may be null. Duplicates are not
		/// checked.
		/// </summary>
		public virtual void Add(FeatureEntry entry)
		{
			object mutex = MonitorEnter("Add");
			try
			{
				if (parentEntry == null)
				{
					//Validate, that this entry is also not an entry with rowId set, if parentEntry == null
					if (entry.m_TFeatureEntry.m_DataRowId != Guid.Empty)
					{//each enum which was received from ResultCollection HAS a parentEntry !!!
						throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
					}
				}

				entry.parentEntry = parentEntry;
				base.Add(entry);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}



		/// <summary>
		/// Appends clones, which have an empty row id and so pass Add on a parentless collection,
		/// and which keep their EntryID; existing entries stay.
		/// </summary>
		public virtual void CopyFrom(FeatureEntryCollection sourceCol)
		{
			object mutex = MonitorEnter("CopyFrom");
			try
			{
				for (int i = 0; i < sourceCol.Count; i++)
				{
					this.Add(sourceCol[i].Clone());
				}
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// An EntryID of 17 gives the key "17", matching FeatureEntry.ToString for an entry whose
		/// EntryID is set.
		/// </summary>
		public virtual FeatureEntry GetObjectByPrimaryKey(int EntryID)
		{
			object mutex = MonitorEnter("GetObjectByPrimaryKey");
			try
			{
				string key = "";
				key += EntryID.ToString();
				return (FeatureEntry)GetObjectByKey(key);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public virtual bool ContainsObjectByPrimaryKey(int EntryID)
		{
			object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
			try
			{
				string key = "";
				key += EntryID.ToString();
				return this.ContainsObjectByKey(key);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		// This method creates an arraylist, which can be sorted arbitrarily and is not synchronized to this. The elements can be updated.
		public virtual FeatureEntrySortableCollection CreateSortableFilterCollection()
		{
			object mutex = MonitorEnter("CreateSortableFilterCollection");
			try
			{
				return new FeatureEntrySortableCollection(this);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		internal override void AddToKeyDictionaries(object entry)
		{
			FeatureEntry pEntry = (FeatureEntry)entry;
		}
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			FeatureEntry pEntry = (FeatureEntry)entry;
		}
		internal override void ClearKeyDictionaries()
		{
		}

		/// <summary>
		/// Clears the list before dropping the references; the lock is still released through the
		/// captured mutex.
		/// </summary>
		public virtual void Dispose()
		{
			object mutex = MonitorEnter("Dispose");
			try
			{
				this.Clear();
				parentEntry = null;
				m_FeatureProfileEnum = null;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Unlike FeatureEntry.MonitorEnter, this never throws: with no enum it returns null and
		/// the member runs unlocked.
		/// </summary>
		internal override object MonitorEnter(string methodName)
		{
			object tmp = m_FeatureProfileEnum;
			if (tmp == null)
				return null;
			System.Threading.Monitor.Enter(tmp);
			return tmp;
		}

		internal override void MonitorExit(object mutex)
		{
			if (mutex == null)
				return;
			System.Threading.Monitor.Exit(mutex);
		}
	}
}
