/*
 * A keyed list of fax channel status entries that wraps each received transport record in a
 * FaxChannelStatusEntry. Valid is true only for collections built from a transport array. Entries
 * are looked up by their ChannelID written as a decimal string.
 */
using TorveRia.WSFaxServerConfig;
using System;
using TorroTia.Tracing;
namespace TorveRia.Proxies.FaxServerConfig
{
	public class FaxChannelStatusPrimaryCollection : SArrayListFacade
	{
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigDataClient, typeof(FaxChannelStatusPrimaryCollection));
		/// <summary>
		/// Set only by the array constructor. The public constructors leave it false, and adding
		/// entries later does not change it.
		/// </summary>
		internal bool valid;
		public FaxChannelStatusPrimaryCollection()
		{
			this.valid = false;
		}
		internal FaxChannelStatusPrimaryCollection(TFaxChannelStatusEnum.TFaxChannelStatusEntry[] tEntries)
		{
			for (int i = 0; i < tEntries.Length; i++)
			{
				TFaxChannelStatusEnum.TFaxChannelStatusEntry tEntry = tEntries[i];
				this.Add(new FaxChannelStatusEntry(tEntry));
			}
			this.valid = true;
		}
		public FaxChannelStatusPrimaryCollection(bool sync) : base(sync)
		{
			this.valid = false;
		}
		protected virtual long ProxyNumber
		{
			get
			{
				return 0L;
			}
		}
		public virtual bool Valid
		{
			get
			{
				return this.valid;
			}
		}
		public virtual FaxChannelStatusEntry this[int Index]
		{
			get
			{
				return (FaxChannelStatusEntry)this.getItem(Index);
			}
			set
			{
				this.setItem(Index, value);
			}
		}
		public virtual void Remove(FaxChannelStatusEntry entry)
		{
			base.Remove(entry);
		}
		public virtual void Add(FaxChannelStatusEntry entry)
		{
			base.Add(entry);
		}
		public virtual void Add(FaxChannelStatusPrimaryCollection Collection)
		{
			for (int i = 0; i < Collection.Count; i++)
			{
				// Entries are appended one by one, and the same objects are shared with the source
				// collection, not cloned.
				this.Add(Collection[i]);
			}
		}
		public virtual FaxChannelStatusEntrySortableCollection CreateSortableFilterCollection()
		{
			return new FaxChannelStatusEntrySortableCollection(this);
		}
		public virtual FaxChannelStatusEntry GetObjectByPrimaryKey(int ChannelID)
		{
			// The key is the decimal text of the channel id; for example, 7 becomes "7".
			string key = "";
			key += ChannelID;
			return (FaxChannelStatusEntry)this.GetObjectByKey(key);
		}
		public virtual bool ContainsObjectByPrimaryKey(int ChannelID)
		{
			string key = "";
			key += ChannelID;
			return this.ContainsObjectByKey(key);
		}
		internal override void AddToKeyDictionaries(object entry)
		{
			FaxChannelStatusEntry faxChannelStatusEntry = (FaxChannelStatusEntry)entry;
		}
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			FaxChannelStatusEntry faxChannelStatusEntry = (FaxChannelStatusEntry)entry;
		}
		internal override void ClearKeyDictionaries()
		{
		}
	}
}
