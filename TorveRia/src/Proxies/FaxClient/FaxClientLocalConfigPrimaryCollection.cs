/*
 * Holds FaxClientLocalConfigEntry objects in a typed wrapper over SArrayListFacade, casting to and
 * from object for the base list calls. The internal constructor wraps each element of a service
 * entry array, in order, and marks the collection valid. Lookups by setting ID convert the integer
 * to its decimal string and pass it to the base key lookup.
 */
using System;
using TorroTia.Tracing;
using TorveRia;

namespace TorveRia.Proxies.FaxClient
{
	public class FaxClientLocalConfigPrimaryCollection : SArrayListFacade {

		/// <summary>
		/// Set true only by the array constructor and read through Valid.
		/// </summary>
		internal bool valid;

		public FaxClientLocalConfigPrimaryCollection()
		{
			valid = false;
		}

		internal FaxClientLocalConfigPrimaryCollection(TorveRia.WSFaxClientFacade.TFaxClientLocalConfigEnum.TFaxClientLocalConfigEntry[] tEntries)
		{
			for(int a=0; a<tEntries.Length; a++)
			{
				this.Add(new TorveRia.Proxies.FaxClient.FaxClientLocalConfigEntry(tEntries[a]));
			}
			valid = true;
		}

		public FaxClientLocalConfigPrimaryCollection(bool sync):base(sync)
		{
			valid = false;
		}

		protected virtual long ProxyNumber { get { return 0;} }

		public virtual bool Valid { get { return valid; } }

		public virtual FaxClientLocalConfigEntry this[int Index]
		{
			get
			{
				// The cast throws InvalidCastException if the stored item is another type.
				return (FaxClientLocalConfigEntry) getItem(Index);
			}
			set
			{
				setItem(Index, value);
			}
		}

		public virtual void Remove(FaxClientLocalConfigEntry entry)
		{
			Remove((object) entry);
		}

		public virtual void Add(FaxClientLocalConfigEntry entry)
		{
			Add((object) entry);
		}

		public virtual void Add(FaxClientLocalConfigPrimaryCollection Collection)
		{
			// Copies entries one at a time, in index order, through the typed Add.
			for(int a=0; a<Collection.Count; a++)
			{
				Add(Collection[a]);
			}
		}

		public virtual FaxClientLocalConfigEntrySortableCollection CreateSortableFilterCollection()
		{
			FaxClientLocalConfigEntrySortableCollection Result = new FaxClientLocalConfigEntrySortableCollection(this);
			return Result;
		}

		public virtual FaxClientLocalConfigEntry GetObjectByPrimaryKey(int SettingID)
		{
			string Key;
			// For SettingID 42 the key becomes "42", the same format ContainsObjectByPrimaryKey
			// builds.
			Key = "";
			Key += SettingID;
			return (FaxClientLocalConfigEntry)GetObjectByKey(Key);
		}

		public virtual bool ContainsObjectByPrimaryKey(int SettingID)
		{
			string Key;
			Key = "";
			Key += SettingID;
			return ContainsObjectByKey(Key);
		}

		internal override void AddToKeyDictionaries(object entry)
		{
			FaxClientLocalConfigEntry item = (FaxClientLocalConfigEntry)entry;
		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
			FaxClientLocalConfigEntry item = (FaxClientLocalConfigEntry)entry;
		}

		internal override void ClearKeyDictionaries()
		{
		}

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.MODULE_CLIENTLIBWRAPPERS,typeof(FaxClientLocalConfigPrimaryCollection));
	}
}
