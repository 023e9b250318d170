/*
 * Holds the ParallelCallEntry objects of one user in the SArrayListFacade list and ties each added
 * entry to that user through parentEntry. Unlike the MIN collection, it keeps no secondary key
 * dictionary, so the key-dictionary overrides only cast their argument. Lookups go by EntryID
 * through the base key methods, and CreateSortableFilterCollection builds a
 * ParallelCallEntrySortableCollection over the same entries.
 */
using System;
using System.Collections.Generic;

namespace TorveRia.Proxies.IppbxServer
{
	public class ParallelCallEntryCollection : SArrayListFacade
	{
		protected static TorroTia.Tracing.STraceInfo
			ClassTrace =
				new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.IppbxWebserviceProxy1,
				typeof(ParallelCallEntryCollection));

		private UserEntry parentEntry;




		public ParallelCallEntryCollection()
		{
		}

		/// <summary>
		/// Wraps each transport object in array order. Without a parentEntry, any transport entry
		/// whose m_DataRowId is not Guid.Empty makes Add throw.
		/// </summary>
		internal ParallelCallEntryCollection(UserEntry parentEntry, IppbxServerFacade m_IppbxServerFacade, WSIppbxServerFacade.TParallelCallEnum.TParallelCallEntry[] tEntries)
		{
			this.parentEntry = parentEntry;

			for (int i = 0; i < tEntries.Length; ++i)
			{
				Add(new ParallelCallEntry(tEntries[i]));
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
		public virtual ParallelCallEntry this[Int32 Index]
		{
			get
			{
				return (ParallelCallEntry)getItem(Index);
			}
			set
			{
				// Assigns parentEntry after storing the entry, without Add's m_DataRowId check.
				setItem(Index, value);
				((ParallelCallEntry)base.List[Index]).parentEntry = parentEntry;
			}
		}


		public virtual void Remove(ParallelCallEntry entry)
		{
			base.Remove(entry);
		}

		public virtual void Add(ParallelCallEntry entry)
		{
			// Without a parent, only entries whose m_DataRowId is Guid.Empty are accepted; any
			// other entry raises SSystemCodeException.
			if (this.parentEntry == null && entry.m_TParallelCallEntry.m_DataRowId != Guid.Empty)
			{
				throw new TorroTia.Exceptions.SSystemCodeException("Adding entry to collection without enum reference is no allowed");
			}

			entry.parentEntry = this.parentEntry;

			base.Add(entry);
		}

		public virtual void CopyFrom(ParallelCallEntryCollection sourceCol)
		{
			for (int c = 0; c < sourceCol.Count; ++c)
			{
				// Clones go in, so the source entries keep their own parent and m_DataRowId.
				Add(sourceCol[c].Clone());
			}
		}

		//* PrimaryKey
		public virtual ParallelCallEntry GetObjectByPrimaryKey(Int32 EntryID)
		{
			// EntryID becomes a decimal key; for example, 42 becomes "42".
			string key = "";
			key += EntryID.ToString();

			return (ParallelCallEntry)GetObjectByKey(key);
		}

		public virtual Boolean ContainsObjectByPrimaryKey(Int32 EntryID)
		{
			string key = "";
			key += EntryID.ToString();

			return ContainsObjectByKey(key);
		}


		public virtual ParallelCallEntrySortableCollection CreateSortableFilterCollection()
		{
			return new ParallelCallEntrySortableCollection(this);
		}


		internal override void AddToKeyDictionaries(object entry)
		{
			// The cast throws InvalidCastException for anything but a ParallelCallEntry; nothing
			// else is recorded.
			ParallelCallEntry oEntry = (ParallelCallEntry)entry;
		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
			ParallelCallEntry oEntry = (ParallelCallEntry)entry;
		}

		internal override void ClearKeyDictionaries()
		{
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

		/// <summary>
		/// Copies entry references rather than clones, so both collections share the same entry
		/// objects. parentEntry is taken first, so Add's check and the reassignment use the
		/// source's parent.
		/// </summary>
		internal ParallelCallEntryCollection(ParallelCallEntryCollection col)
		{
			parentEntry = col.parentEntry;

			foreach (ParallelCallEntry entry in col)
			{
				Add(entry);
			}
		}

	}
}
