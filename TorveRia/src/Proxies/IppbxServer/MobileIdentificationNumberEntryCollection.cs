/*
 * Keeps the MobileIdentificationNumberEntry objects of one user in the SArrayListFacade list.
 * Beside the list it keeps a MIN-keyed dictionary, kept in step through the AddToKeyDictionaries,
 * RemoveFromKeyDictionaries and ClearKeyDictionaries overrides. Add and the indexer setter stamp
 * each entry with this collection's parentEntry. Lookups by EntryID go through the base key
 * methods, and CreateSortableFilterCollection hands the same entries to a
 * MobileIdentificationNumberEntrySortableCollection.
 */
using System;
using System.Collections.Generic;

namespace TorveRia.Proxies.IppbxServer
{
	public class MobileIdentificationNumberEntryCollection : SArrayListFacade
	{
		protected static TorroTia.Tracing.STraceInfo
			ClassTrace =
				new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.IppbxWebserviceProxy1,
				typeof(MobileIdentificationNumberEntryCollection));

		private UserEntry parentEntry;

		/// <summary>
		/// Keyed by MIN with case-insensitive invariant comparison, so "a1" and "A1" count as the
		/// same key.
		/// </summary>
		internal Dictionary<String, MobileIdentificationNumberEntry> m_MINDict;


		public MobileIdentificationNumberEntryCollection()
		{
			m_MINDict = new Dictionary<string, MobileIdentificationNumberEntry>(StringComparer.InvariantCultureIgnoreCase);
		}

		/// <summary>
		/// Each transport object is wrapped without copying, in array order; a null tEntries throws
		/// at Length. Without a parentEntry, any transport entry whose m_DataRowId is not
		/// Guid.Empty makes Add throw.
		/// </summary>
		internal MobileIdentificationNumberEntryCollection(UserEntry parentEntry, IppbxServerFacade m_IppbxServerFacade, WSIppbxServerFacade.TMobileIdentificationNumberEnum.TMobileIdentificationNumberEntry[] tEntries)
		{
			m_MINDict = new Dictionary<string, MobileIdentificationNumberEntry>(StringComparer.InvariantCultureIgnoreCase);
			this.parentEntry = parentEntry;

			for (int i = 0; i < tEntries.Length; ++i)
			{
				Add(new MobileIdentificationNumberEntry(tEntries[i]));
			}
		}



		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}


		//New indexer to split transport objects from business objects:
		public virtual MobileIdentificationNumberEntry this[Int32 Index]
		{
			get
			{
				return (MobileIdentificationNumberEntry)getItem(Index);
			}
			set
			{
				// Stores value, then points it at this collection's parent; unlike Add, this path
				// does not check m_DataRowId.
				setItem(Index, value);
				((MobileIdentificationNumberEntry)base.List[Index]).parentEntry = parentEntry;
			}
		}


		public virtual void Remove(MobileIdentificationNumberEntry entry)
		{
			base.Remove(entry);
		}

		public virtual void Add(MobileIdentificationNumberEntry entry)
		{
			// A collection without a parent accepts only entries whose m_DataRowId is Guid.Empty,
			// such as those from the parameterless constructor or Clone. Any other entry raises
			// SSystemCodeException before anything is changed.
			if (this.parentEntry == null && entry.m_TMobileIdentificationNumberEntry.m_DataRowId != Guid.Empty)
			{
				throw new TorroTia.Exceptions.SSystemCodeException("Adding entry to collection without enum reference is no allowed");
			}

			entry.parentEntry = this.parentEntry;

			base.Add(entry);
		}

		public virtual void CopyFrom(MobileIdentificationNumberEntryCollection sourceCol)
		{
			// Adds clones rather than the source entries, so both collections can be changed
			// separately. The clones carry Guid.Empty as m_DataRowId and so pass Add's check even
			// here.
			for (int c = 0; c < sourceCol.Count; ++c)
			{
				Add(sourceCol[c].Clone());
			}
		}

		//* PrimaryKey
		public virtual MobileIdentificationNumberEntry GetObjectByPrimaryKey(Int32 EntryID)
		{
			// The key is EntryID in decimal text; for example, 42 becomes "42".
			string key = "";
			key += EntryID.ToString();

			return (MobileIdentificationNumberEntry)GetObjectByKey(key);
		}

		public virtual Boolean ContainsObjectByPrimaryKey(Int32 EntryID)
		{
			string key = "";
			key += EntryID.ToString();

			return ContainsObjectByKey(key);
		}


		public virtual MobileIdentificationNumberEntrySortableCollection CreateSortableFilterCollection()
		{
			return new MobileIdentificationNumberEntrySortableCollection(this);
		}

		public virtual MobileIdentificationNumberEntry GetEntryFromLocalCollectionByMIN(string key)
		{
			// The dictionary indexer throws KeyNotFoundException when no entry has that MIN;
			// ContainsEntryInLocalCollectionByMIN avoids this.
			return this.m_MINDict[key];
		}

		public virtual bool ContainsEntryInLocalCollectionByMIN(string key)
		{
			return this.m_MINDict.ContainsKey(key);
		}

		internal override void AddToKeyDictionaries(object entry)
		{
			MobileIdentificationNumberEntry oEntry = (MobileIdentificationNumberEntry)entry;
			// Dictionary.Add throws on a MIN already present under case-insensitive comparison,
			// and on a null MIN.
			m_MINDict.Add(oEntry.MIN, oEntry);
		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
			MobileIdentificationNumberEntry oEntry = (MobileIdentificationNumberEntry)entry;
			// Removes by the entry's current MIN; a key that is absent makes Remove return false
			// without throwing.
			m_MINDict.Remove(oEntry.MIN);
		}

		internal override void ClearKeyDictionaries()
		{
			m_MINDict.Clear();
		}

		public virtual void Dispose()
		{
			Clear();
			parentEntry = null;
		}

		internal override object MonitorEnter(string methodName)
		{
			return null;
		}

		internal override void MonitorExit(object mutex)
		{
		}
	}
}
