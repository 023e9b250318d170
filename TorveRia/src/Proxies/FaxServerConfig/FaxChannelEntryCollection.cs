/*
 * A thread-guarded list of fax channel entries that belong to one fax server configuration entry,
 * and that turns them back into the transport form. The internal constructor wraps each received
 * transport record in a FaxChannelEntry. Add stamps every entry with the shared parent entry.
 * Public members take a lock on the owning config enum object through MonitorEnter and
 * MonitorExit. asTEntryEnum later packs both the live entries and the removed entries into one
 * TFaxChannelEnum. That packing copies the parent's ServerID onto every record.
 */
using TorveRia.WSFaxServerConfig;
using System;
using System.Collections;
using System.Threading;
using TorroTia.Exceptions;
using TorroTia.Tracing;
namespace TorveRia.Proxies.FaxServerConfig
{
	public class FaxChannelEntryCollection : SArrayList
	{
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigDataClient, typeof(FaxChannelEntryCollection));
		/// <summary>
		/// The parent is handed to every entry on Add and through the indexer setter, and
		/// asTEntryEnum reads its ServerID. It is null for collections made with the public
		/// constructor.
		/// </summary>
		private FaxServerConfigEntry parentEntry;
		/// <summary>
		/// Serves as the lock object for MonitorEnter. While it is null, no locking happens at all.
		/// </summary>
		internal FaxServerConfigEnum m_FaxServerConfigEnum;
		public FaxChannelEntryCollection()
		{
		}
		internal FaxChannelEntryCollection(FaxServerConfigEntry parentEntry, FaxServerConfigEnum m_FaxServerConfigEnum, TFaxChannelEnum.TFaxChannelEntry[] tEntries)
		{
			// Both fields are set before the loop because the Add calls below check parentEntry
			// and lock on the enum.
			this.parentEntry = parentEntry;
			this.m_FaxServerConfigEnum = m_FaxServerConfigEnum;
			for (int i = 0; i < tEntries.Length; i++)
			{
				TFaxChannelEnum.TFaxChannelEntry tEntry = tEntries[i];
				this.Add(new FaxChannelEntry(m_FaxServerConfigEnum, tEntry));
			}
		}
		protected virtual long ProxyNumber
		{
			get
			{
				if (this.m_FaxServerConfigEnum != null)
				{
					return this.m_FaxServerConfigEnum.ProxyNumber;
				}
				// With no owning enum (public constructor or after Dispose), the value falls back
				// to 0.
				return 0L;
			}
		}
		public virtual FaxChannelEntry this[int Index]
		{
			get
			{
				object mutex = this.MonitorEnter("this[int Index],Get");
				FaxChannelEntry result;
				try
				{
					result = (FaxChannelEntry)this.getItem(Index);
				}
				finally
				{
					this.MonitorExit(mutex);
				}
				return result;
			}
			set
			{
				object mutex = this.MonitorEnter("this[int Index],Set");
				try
				{
					this.setItem(Index, value);
					((FaxChannelEntry)((IList)this.List)[Index]).parentEntry = this.parentEntry;
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
		}
		/// <summary>
		/// parentEntry must be non-null here, or the ServerID reads throw. ValidateNotNullMembers
		/// runs per entry after its record is copied, so one invalid entry aborts the whole build
		/// and nothing is returned.
		/// </summary>
		internal virtual TFaxChannelEnum asTEntryEnum()
		{
			TFaxChannelEnum tFaxChannelEnum = new TFaxChannelEnum();
			tFaxChannelEnum.FaxChannelsEntries = new TFaxChannelEnum.TFaxChannelEntry[this.Count];
			tFaxChannelEnum.FaxChannelsDeletedEntries = new TFaxChannelEnum.TFaxChannelEntry[this.RemovedObjects.Count];
			for (int i = 0; i < this.Count; i++)
			{
				tFaxChannelEnum.FaxChannelsEntries[i] = this[i].TFaxChannelsEntry;
				tFaxChannelEnum.FaxChannelsEntries[i].m_ServerID = this.parentEntry.ServerID;
				tFaxChannelEnum.FaxChannelsEntries[i].m_ServerID_Is_Null = false;
				this[i].ValidateNotNullMembers();
			}
			// Deleted entries get the same ServerID stamp as live entries but are not validated.
			for (int i = 0; i < this.RemovedObjects.Count; i++)
			{
				tFaxChannelEnum.FaxChannelsDeletedEntries[i] = ((FaxChannelEntry)this.RemovedObjects[i]).TFaxChannelsEntry;
				tFaxChannelEnum.FaxChannelsDeletedEntries[i].m_ServerID = this.parentEntry.ServerID;
				tFaxChannelEnum.FaxChannelsDeletedEntries[i].m_ServerID_Is_Null = false;
			}
			return tFaxChannelEnum;
		}
		public virtual void Remove(FaxChannelEntry entry)
		{
			object mutex = this.MonitorEnter("Remove");
			try
			{
				base.Remove(entry);
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}
		public virtual void Add(FaxChannelEntry entry)
		{
			object mutex = this.MonitorEnter("Add");
			try
			{
				// An entry whose DataRowId differs from the default Guid can only join a
				// collection that has a parent. A freshly built entry passes even without one.
				if (this.parentEntry == null && entry.m_TFaxChannelEntry.m_DataRowId != new Guid())
				{
					throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				}
				entry.parentEntry = this.parentEntry;
				base.Add(entry);
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}
		public virtual void CopyFrom(FaxChannelEntryCollection sourceCol)
		{
			object mutex = this.MonitorEnter("CopyFrom");
			try
			{
				for (int i = 0; i < sourceCol.Count; i++)
				{
					// Each source item is cloned before adding, so the two collections never share
					// entry objects. The nested Add re-enters the same monitor, which Monitor
					// allows for the owning thread.
					this.Add(sourceCol[i].Clone());
				}
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}
		public virtual FaxChannelEntry GetObjectByPrimaryKey(int ChannelID)
		{
			object mutex = this.MonitorEnter("GetObjectByPrimaryKey");
			FaxChannelEntry result;
			try
			{
				// The key is the decimal text of the channel id; for example, 42 becomes "42".
				string key = "";
				key += ChannelID;
				result = (FaxChannelEntry)this.GetObjectByKey(key);
			}
			finally
			{
				this.MonitorExit(mutex);
			}
			return result;
		}
		public virtual bool ContainsObjectByPrimaryKey(int ChannelID)
		{
			object mutex = this.MonitorEnter("ContainsObjectByPrimaryKey");
			bool result;
			try
			{
				string key = "";
				key += ChannelID;
				result = this.ContainsObjectByKey(key);
			}
			finally
			{
				this.MonitorExit(mutex);
			}
			return result;
		}
		public virtual FaxChannelEntrySortableCollection CreateSortableFilterCollection()
		{
			object mutex = this.MonitorEnter("CreateSortableFilterCollection");
			FaxChannelEntrySortableCollection result;
			try
			{
				result = new FaxChannelEntrySortableCollection(this);
			}
			finally
			{
				this.MonitorExit(mutex);
			}
			return result;
		}
		internal override void AddToKeyDictionaries(object entry)
		{
			FaxChannelEntry faxChannelEntry = (FaxChannelEntry)entry;
		}
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			FaxChannelEntry faxChannelEntry = (FaxChannelEntry)entry;
		}
		internal override void ClearKeyDictionaries()
		{
		}
		public virtual void Dispose()
		{
			// The mutex is captured before the enum field is cleared, so MonitorExit still
			// releases the lock that was taken.
			object mutex = this.MonitorEnter("Dispose");
			try
			{
				this.Clear();
				this.parentEntry = null;
				this.m_FaxServerConfigEnum = null;
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}
		internal override object MonitorEnter(string methodName)
		{
			// Locking on the shared enum object serialises this collection with any other code
			// that locks the same instance.
			object mutex = this.m_FaxServerConfigEnum;
			if (mutex != null)
			{
				Monitor.Enter(mutex);
				return mutex;
			}
			return null;
		}
		internal override void MonitorExit(object mutex)
		{
			if (mutex != null)
			{
				Monitor.Exit(mutex);
			}
		}
	}
}
