/*
 * Holds CurrentUserDeviceEntry proxies in an SArrayListFacade list and adds typed indexing,
 * adding, removal and lookup by EntryID. The internal constructor wraps each record of a facade
 * result array and marks the collection Valid, while both public constructors leave it invalid.
 * Key lookups turn the EntryID into its string form and go through the base key methods; the
 * key-dictionary hooks here only cast the entry and store nothing.
 */
using System;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer
{
	public class CurrentUserDevicePrimaryCollection : SArrayListFacade
	{
		#region TraceInfo

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CTI_SERVICE_CONFIG_API, typeof(CurrentUserDevicePrimaryCollection));
		protected static STraceInfo ClassTraceMT = new STraceInfo("CurrentUserDevicesFacade_MT", typeof(CurrentUserDeviceEntry));

		#endregion

		#region Constructors & Destructor

		public CurrentUserDevicePrimaryCollection()
		{
			valid = false;
		}

		internal CurrentUserDevicePrimaryCollection(TCurrentUserDeviceEnum.TCurrentUserDeviceEntry[] tEntries)
		{
			// A null array throws on Length; valid becomes true only after every record has been
			// wrapped and added, in array order.
			for (int i = 0; i < tEntries.Length; i++)
			{
				Add(new CurrentUserDeviceEntry(tEntries[i]));
			}
			valid = true;
		}

		public CurrentUserDevicePrimaryCollection(Boolean sync)
		: base(sync)
		{
			valid = false;
		}

		#endregion

		#region Transport Object Handling

		protected virtual Int64 ProxyNumber
		{
			get { return 0; }
		}

		#endregion

		#region Properties

		internal bool valid;
		public virtual bool Valid
		{
			get { return valid; }
		}
		 
		#endregion

		#region Indexer

		public virtual CurrentUserDeviceEntry this[Int32 Index]
		{
			get { return (CurrentUserDeviceEntry)getItem(Index); }
			set { setItem(Index, value); }
		}
		#endregion

		#region Public Methods: Add, Remove, Clear, GetByRecordId

		public virtual void Remove(CurrentUserDeviceEntry entry) { base.Remove(entry); }

		public virtual void Add(CurrentUserDeviceEntry entry) { base.Add(entry); }

		public virtual void Add(CurrentUserDevicePrimaryCollection Collection)
		{
			for (int i = 0; i < Collection.Count; i++)
			{
				Add(Collection[i]);
			}
		}

		#endregion

		#region Public Methods : Factories

		public virtual CurrentUserDeviceEntrySortableCollection CreateSortableFilterCollection()
		{
			CurrentUserDeviceEntrySortableCollection newsortablecol = new CurrentUserDeviceEntrySortableCollection(this);
			return newsortablecol;
		}

		#endregion

		#region Public Methods: Object Key Support

		public virtual CurrentUserDeviceEntry GetObjectByPrimaryKey(System.Guid EntryID)
		{
			String s = "";
			// The key is the Guid's default string form, the same text
			// CurrentUserDeviceEntry.ToString returns once EntryID is set.
			s += EntryID.ToString();

			return (CurrentUserDeviceEntry)GetObjectByKey(s);
		}

		public virtual Boolean ContainsObjectByPrimaryKey(System.Guid EntryID)
		{
			String s = "";
			s += EntryID.ToString();

			return ContainsObjectByKey(s);
		}

		#endregion


		internal override void AddToKeyDictionaries(object entry)
		{
			// The cast throws for anything that is not a CurrentUserDeviceEntry; apart from that,
			// the hook does nothing.
			CurrentUserDeviceEntry obj = (CurrentUserDeviceEntry)entry;
		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
			CurrentUserDeviceEntry obj = (CurrentUserDeviceEntry)entry;
		}

		internal override void ClearKeyDictionaries()
		{
		}
	}
}
