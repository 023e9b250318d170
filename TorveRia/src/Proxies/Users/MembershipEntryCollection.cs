/*
 * Holds the membership entries of one user and turns them into the transport enum. Entries arrive
 * from transport records through the internal constructor, or through Add, which stamps each one
 * with this collection's parent. Removed entries stay in RemovedObjects, so asTEntryEnum can
 * report them as deletions. Each method locks the shared UserEnum through MonitorEnter, which here
 * just skips locking when no enum is set.
 */
using TMembershipEntry = TorveRia.WSUser.TMembershipEnum.TMembershipEntry;
namespace TorveRia.Proxies.Users
{
	using System;
	using TorroTia;
	using TorroTia.Filters;
	using TorroTia.Exceptions;
	using TorroTia.Exceptions.UserExceptions;
	using TorroTia.Tracing;
	using TorveRia;
	using TorveRia.Proxies;
	using TorveRia.Proxies.Users;
	using TorveRia.WSUser;
	using static TorveRia.WSUser.TMembershipEnum;
	using TMembershipEntry = TorveRia.WSUser.TMembershipEnum.TMembershipEntry;

	public class MembershipEntryCollection : SArrayList
	{
		private UserEntry parentEntry = null;

		protected static TorroTia.Tracing.STraceInfo ClassTrace = new STraceInfo(TraceModules.REMOTING, typeof(MembershipEntryCollection));

		internal	UserEnum				m_UserEnum = null;

		public MembershipEntryCollection() : base()
		{
		}

		/// <summary>
		/// parentEntry is assigned before the loop so that Add does not reject records carrying a
		/// row id. tEntries must not be null.
		/// </summary>
		internal MembershipEntryCollection(UserEntry parentEntry, UserEnum	m_UserEnum, TMembershipEntry[] tEntries) : base()
		{
			this.parentEntry = parentEntry;
			this.m_UserEnum = m_UserEnum;
			for (int i=0;i<tEntries.Length;i++)
				Add(new MembershipEntry(m_UserEnum, tEntries[i]));
		}

		protected virtual long ProxyNumber
		{
			get
			{
				if (m_UserEnum == null)
					return 0;
				else
					return m_UserEnum.ProxyNumber;
			}
		}

	
		public virtual MembershipEntry this[int Index] 
		{  
			get
			{
				object	syncRoot = MonitorEnter("this[int Index],Get");
				try
				{
				    return (MembershipEntry)getItem(Index); 
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
			set
			{
				object	syncRoot = MonitorEnter("this[int Index],Set");
				try
				{
	    			// Unlike Add, the setter makes no row id check. It only stamps the parent on
	    			// the entry it has just stored.
	    			setItem(Index, value);
					((MembershipEntry)List[Index]).parentEntry = parentEntry;
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
		}



		/// <summary>
		/// Takes no lock of its own; each this[i] access locks and releases on its own. parentEntry
		/// must be set, because every kept and removed entry gets the parent's UserID with its null
		/// flag cleared. Kept entries are validated after that, so a null GroupID or Position
		/// throws partway through the loop. Removed entries are not validated.
		/// </summary>
		internal virtual WSUser.TMembershipEnum	asTEntryEnum()
		{
			WSUser.TMembershipEnum	returnEnum = new WSUser.TMembershipEnum();
			returnEnum.MembershipEntries = new WSUser.TMembershipEnum.TMembershipEntry[Count];
			returnEnum.MembershipDeletedEntries = new WSUser.TMembershipEnum.TMembershipEntry[RemovedObjects.Count];
			for (int i=0;i<Count;i++)
			{
				returnEnum.MembershipEntries[i] = this[i].TMembershipEntry;
				returnEnum.MembershipEntries[i].m_UserID = parentEntry.UserID;
				returnEnum.MembershipEntries[i].m_UserID_Is_Null = false;
				this[i].ValidateNotNullMembers();
			}
			for (int i=0;i<RemovedObjects.Count;i++)
			{
				returnEnum.MembershipDeletedEntries[i] = ((MembershipEntry)RemovedObjects[i]).TMembershipEntry;
				returnEnum.MembershipDeletedEntries[i].m_UserID = parentEntry.UserID;
				returnEnum.MembershipDeletedEntries[i].m_UserID_Is_Null = false;
			}
			return returnEnum;
		}

		public virtual void Remove(TorveRia.Proxies.Users.MembershipEntry entry)
		{
			object	syncRoot = MonitorEnter("Remove");
			try
			{
				base.Remove(entry);
			}
			finally
			{
				this.MonitorExit(syncRoot);
			}
		}

		public virtual void Add(TorveRia.Proxies.Users.MembershipEntry entry)
		{
			object	syncRoot = MonitorEnter("Add");
			try
			{
				// A detached entry, one with an empty row id, may join a collection that has no
				// parent. An entry that already has a row id needs a parent.
				if (parentEntry == null && entry.m_TMembershipEntry.m_DataRowId != Guid.Empty)
					throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				entry.parentEntry = parentEntry;
				base.Add(entry);
			}
			finally
			{
				this.MonitorExit(syncRoot);
			}
		}


		/// <summary>
		/// Use this method to copy the members of the specified Entrycollection to the this 
		/// instance; the primary Keys of this Entry must be non NULL.
		/// </summary>
		/// <param name="sourceCol"></param>
		public virtual void CopyFrom(MembershipEntryCollection sourceCol)
		{
			object	syncRoot = MonitorEnter("CopyFrom");
			try
			{
				// Each source entry is cloned, so this collection receives detached copies whose
				// parent Add sets. The source entries stay where they are.
				for (int i=0;i<sourceCol.Count;i++)
					Add(sourceCol[i].Clone());
			}
			finally
			{
				this.MonitorExit(syncRoot);
			}
		}

		/// <summary>
		/// this method returns an Entry by its primary key
		/// </summary>
		/// <returns></returns>
		public virtual MembershipEntry GetObjectByPrimaryKey(int UserID,int GroupID)
		{
			object	syncRoot = MonitorEnter("GetObjectByPrimaryKey");
			try
			{
				// The key is UserID followed directly by GroupID, so 12 and 3 give the key "123".
				string keyStr = "";
				keyStr = keyStr + UserID;
				keyStr = keyStr + GroupID;
				return (MembershipEntry) GetObjectByKey(keyStr);
			}
			finally
			{
				this.MonitorExit(syncRoot);
			}
		}

		/// <summary>
		/// this method checks wether a certain object is contained in the collection by using its primary key
		/// </summary>
		/// <returns></returns>
		public virtual bool ContainsObjectByPrimaryKey(int UserID,int GroupID)
		{
			object	syncRoot = MonitorEnter("ContainsObjectByPrimaryKey");
			try
			{
				string keyStr = "";
				keyStr = keyStr + UserID;
				keyStr = keyStr + GroupID;
				return ContainsObjectByKey(keyStr);
			}
			finally
			{
				this.MonitorExit(syncRoot);
			}
		}

		public virtual MembershipEntrySortableCollection CreateSortableFilterCollection()
		{
			object	syncRoot = MonitorEnter("CreateSortableFilterCollection");
			try
			{
				// The sortable view holds the same entry objects, not copies, so changes to an
				// entry show up in both.
				return new MembershipEntrySortableCollection(this);
			}
			finally
			{
				this.MonitorExit(syncRoot);
			}
		}


		internal override void AddToKeyDictionaries(object entry)
		{
			MembershipEntry	sEntry = (MembershipEntry) entry;
		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
			MembershipEntry	sEntry = (MembershipEntry) entry;
		}

		internal override void ClearKeyDictionaries()
		{
		}

		/// <summary>
		/// method to force the enum to release
		/// </summary>
		public virtual void Dispose()
		{
			// Clear runs while the enum is still set and locked. MonitorExit then releases the
			// object that MonitorEnter returned.
			object	syncRoot = MonitorEnter("Dispose");
			try
			{
				Clear();
				parentEntry = null;
				m_UserEnum = null;
			}
			finally
			{
				this.MonitorExit(syncRoot);
			}		
		}

		/// <summary>
		/// Unlike MembershipEntry.MonitorEnter, a missing enum never throws here; the collection
		/// simply runs unlocked.
		/// </summary>
		internal override object MonitorEnter(string methodName)
		{
			object	syncRoot = m_UserEnum;
			if (syncRoot == null)
				return null;
			System.Threading.Monitor.Enter(syncRoot);
			return syncRoot;
		}

		internal override void MonitorExit(object mutex)
		{
			if (mutex == null)
				return;
			System.Threading.Monitor.Exit(mutex);		
		}
	}
}
