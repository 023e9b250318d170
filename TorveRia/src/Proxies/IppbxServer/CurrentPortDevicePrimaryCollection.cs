/*
 * Keeps a typed list of port-device entries on top of SArrayListFacade and looks entries up by
 * EntryID. A lookup turns the Guid into the string key the base class searches, in the same form
 * CurrentPortDeviceEntry.ToString gives for a set EntryID. The valid flag is true only for a
 * collection built from a transport array.
 */
using System;
using System.Collections.Generic;
using TorveRia.WSIppbxServerFacade;
using TorveRia.Proxies.ComplexDataTypes;
using TorroTia.Tracing;

namespace TorveRia.Proxies.IppbxServer

{
	public class CurrentPortDevicePrimaryCollection : SArrayListFacade
	{
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.modSConfDataTrc, typeof(CurrentPortDevicePrimaryCollection));
		protected static STraceInfo ClassTraceMT = new STraceInfo("CurrentPortDevicesFacade_MT", typeof(CurrentPortDeviceEntry));

		/// <summary>
		/// Set to true only by the array constructor; the two public constructors leave it false,
		/// and no shown member changes it later.
		/// </summary>
		internal bool valid;

		public CurrentPortDevicePrimaryCollection() : base()
		{
			this.valid = false;
		}

		/// <summary>
		/// Wraps each transport element in its own entry, in array order; tEntries must not be
		/// null, and an empty array gives an empty collection that is still marked valid.
		/// </summary>
		internal CurrentPortDevicePrimaryCollection(TCurrentPortDeviceEnum.TCurrentPortDeviceEntry[] tEntries) : base()
		{
			int count;
			for (count = 0; count < tEntries.Length; count++)
			{
				Add(new CurrentPortDeviceEntry(tEntries[count]));
			}
			this.valid = true;
		}

		public CurrentPortDevicePrimaryCollection(bool sync) : base(sync)
		{
			this.valid = false;
		}

		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}

		public virtual bool Valid
		{
			get
			{
				return valid;
			}
		}

		public new virtual CurrentPortDeviceEntry this[int Index]
		{
			get
			{
				return (CurrentPortDeviceEntry)getItem(Index);
			}
			set
			{
				setItem(Index, value);
			}
		}

		public virtual void Remove(CurrentPortDeviceEntry entry)
		{
			base.Remove((object)entry);
		}

		public virtual void Add(CurrentPortDeviceEntry entry)
		{
			base.Add((CurrentPortDeviceEntry)entry);
		}

		/// <summary>
		/// Adds the other collection's entries one at a time through the typed Add, in index order.
		/// </summary>
		public virtual void Add(CurrentPortDevicePrimaryCollection Collection)
		{
			int j;
			for (j = 0; j < Collection.Count; j++)
			{
				Add(Collection[j]);
			}
		}

		public virtual CurrentPortDeviceEntrySortableCollection CreateSortableFilterCollection()
		{
			return new CurrentPortDeviceEntrySortableCollection(this);
		}

		/// <summary>
		/// The key is EntryID.ToString(), a Guid's 36-character hyphenated form, which the base
		/// class then looks up.
		/// </summary>
		public virtual CurrentPortDeviceEntry GetObjectByPrimaryKey(System.Guid EntryID)
		{
			string key;

			key = "";

			key += EntryID.ToString();

			return (CurrentPortDeviceEntry)GetObjectByKey(key);
		}

		public virtual bool ContainsObjectByPrimaryKey(System.Guid EntryID)
		{
			string key;

			key = "";

			key += EntryID.ToString();

			return ContainsObjectByKey(key);
		}

		internal override void AddToKeyDictionaries(object entry)
		{
			CurrentPortDeviceEntry loEntry;
			loEntry = (CurrentPortDeviceEntry)entry;
		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
			CurrentPortDeviceEntry loEntry;
			loEntry = (CurrentPortDeviceEntry)entry;
		}

		internal override void ClearKeyDictionaries()
		{
		}
	}
}
