using System;
using TorveRia;
using TorveRia.Proxies;
using System.Collections.Generic;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.Groups
{
	/// <summary>
	/// Implements a collection of SObject derived objects. Those contained objects can be <see cref="TorveRia.Proxies.Groups.MembershipEntry">MembershipEntry</see> or any other. They are directly connected 
	/// to a _main enumeration object or not. This is depending on the collections origin, which is either 
	/// a receive or an initialization (see <see cref="TorveRia.Proxies.Groups.GroupEntry">GroupEntry</see> and <see cref="TorveRia.Proxies.Groups.MembershipEnum">MembershipEnum</see> together).
	/// </summary>
	public class MembershipEntryCollection : SArrayList
	{
		private GroupEntry parentEntry;
		internal GroupEnum m_GroupEnum;

        /// <summary>Public constructor. If using this constructor, the collection has no '_main' reference therefor can't be journalized.</summary>
		public MembershipEntryCollection()
		{
		}

        /// <summary>
        /// Every transport entry is wrapped and locked on m_GroupEnum. tEntries must not be null.
        /// </summary>
        internal MembershipEntryCollection(GroupEntry parentEntry, GroupEnum m_GroupEnum, TorveRia.WSGroup.TMembershipEnum.TMembershipEntry[] tEntries)
		{
			this.parentEntry = parentEntry;
			this.m_GroupEnum = m_GroupEnum;
            // Add sets each new entry's parentEntry to the one assigned just above.
            for (int i = 0; i < tEntries.Length; i++)
				this.Add(new MembershipEntry(m_GroupEnum, tEntries[i]));
		}
		protected virtual System.Int64 ProxyNumber
		{
			get
			{
				if (m_GroupEnum == null)
					return 0; 
				else
					return m_GroupEnum.ProxyNumber;
			}
		}

		/// <summary>Gets or sets the MembershipEntry object at the specified index.</summary>
		public virtual MembershipEntry this[int Index]
		{
			get
			{
				object Monitor = MonitorEnter("this[int Index],Get");
				try
				{
					return (MembershipEntry)(getItem(Index));
				}
				finally
				{
					MonitorExit(Monitor);
				}
			}
			set
			{
				object Monitor = MonitorEnter("this[int Index],Set");
				try
				{
					// Replacing an item also rebinds it to this collection's parent group.
					setItem(Index, value);
					((MembershipEntry)List[Index]).parentEntry = parentEntry;
				}
				finally
				{
					MonitorExit(Monitor);
				}
			}
		}

		/// <summary>Converts the collection to transport format.</summary>
		internal virtual TorveRia.WSGroup.TMembershipEnum asTEntryEnum ()
		{
			TorveRia.WSGroup.TMembershipEnum tmpTMembershipEnum = new TorveRia.WSGroup.TMembershipEnum();
			tmpTMembershipEnum.MembershipEntries = new TorveRia.WSGroup.TMembershipEnum.TMembershipEntry[this.Count];
			tmpTMembershipEnum.MembershipDeletedEntries = new TorveRia.WSGroup.TMembershipEnum.TMembershipEntry[this.RemovedObjects.Count];
			for(int i = 0; i < this.Count; i++)
			{
				tmpTMembershipEnum.MembershipEntries[i] = this[i].TMembershipEntry;
				// GroupID is written before validation, which is why ValidateNotNullMembers can
				// skip it.
				tmpTMembershipEnum.MembershipEntries[i].m_GroupID = this.parentEntry.GroupID;
				tmpTMembershipEnum.MembershipEntries[i].m_GroupID_Is_Null = false;
				// A failing entry throws here and ends the conversion, so no partial enum is
				// returned.
				this[i].ValidateNotNullMembers();
			}
			// Deleted entries get the group id but are not validated.
			for(int i = 0; i < this.RemovedObjects.Count; i++)
			{
				tmpTMembershipEnum.MembershipDeletedEntries[i] = ((MembershipEntry)this.RemovedObjects[i]).TMembershipEntry;
				tmpTMembershipEnum.MembershipDeletedEntries[i].m_GroupID = this.parentEntry.GroupID;
				tmpTMembershipEnum.MembershipDeletedEntries[i].m_GroupID_Is_Null = false;
			}
			return tmpTMembershipEnum;
		}

		/// <summary>
		/// Removes the first occurrence of a specific object from the collection and dereferences object reference to local enumeration object.
		/// </summary>
		public virtual void Remove(MembershipEntry entry)
		{
			object Monitor = MonitorEnter("Remove");
			try
			{
				base.Remove (entry);
			}
			finally
			{
				MonitorExit(Monitor);
			}
		}

		/// <summary>
		/// Adds an object to the end of the collection and sets its parent entry reference.
		/// </summary>
		public virtual void Add(MembershipEntry entry)
		{
			object Monitor = MonitorEnter("Add");
			try
			{
				// An entry that carries a row id must belong to a parent group; detached entries
				// with an empty row id may join any collection.
				if (parentEntry == null && entry.m_TMembershipEntry.m_DataRowId != System.Guid.Empty)
					throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				entry.parentEntry = parentEntry;
				base.Add (entry);
			}
			finally
			{
				MonitorExit(Monitor);
			}
		}

		/// <summary>
		/// Copies all items from a given collection to the end of this collection.
		/// </summary>
		/// <param name="sourceCol">
		/// Source collection
		/// </param>
		public virtual void CopyFrom(MembershipEntryCollection sourceCol)
		{
			object Monitor = MonitorEnter("CopyFrom");
			try
			{
				// Clones are added, not the source entries, so those stay owned by sourceCol and
				// the clones take this collection's parent.
				for (int i = 0; i < sourceCol.Count; i++)
					Add (sourceCol[i].Clone ());     
			}
			finally
			{
				MonitorExit(Monitor);
			}
		}

		/// <summary>Gets an object from collection, filtered by primary key.</summary>
		public virtual MembershipEntry GetObjectByPrimaryKey(int UserID, int GroupID)
		{
			object Monitor = MonitorEnter("GetObjectByPrimaryKey");
			try
			{
				string tmpKey;
				tmpKey = "";
				// The key has the same form as MembershipEntry.ToString, e.g. UserID 12 and
				// GroupID 3 give "123".
				tmpKey += UserID.ToString();
				tmpKey += GroupID.ToString();
				return ((MembershipEntry)(GetObjectByKey(tmpKey)));
			}
			finally
			{
				MonitorExit(Monitor);
			}
		}

		/// <summary>Checks if collection contains an object at primary key.</summary>
		public virtual bool ContainsObjectByPrimaryKey(int UserID, int GroupID)
		{
			object Monitor = MonitorEnter("ContainsObjectByPrimaryKey");
			try
			{
				string tmpKey;
				tmpKey = "";
				tmpKey += UserID.ToString();
				tmpKey += GroupID.ToString();
				return(ContainsObjectByKey(tmpKey));
			}
			finally
			{
				MonitorExit(Monitor);
			}
		}

        /// <summary>Creates a sortable filter collection out of the MembershipEntryCollection object.</summary>
        public virtual MembershipEntrySortableCollection CreateSortableFilterCollection()
        {
            object Monitor = MonitorEnter("CreateSortableFilterCollection");
            try
            {
                // The sortable view holds the same entry objects, filled in this collection's
                // current order.
                return new MembershipEntrySortableCollection(this);
            }
            finally
            {
                MonitorExit(Monitor);
            }
        }

		internal override void AddToKeyDictionaries(object entry)
		{
			MembershipEntry tmpEntry = (MembershipEntry)entry;
		}
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			MembershipEntry tmpEntry = (MembershipEntry)entry;
		}

		internal override void ClearKeyDictionaries()
		{
		}

		/// <summary>
		/// The collection is cleared while the enum's lock is still held, and then detached from
		/// its parent and enum.
		/// </summary>
		public virtual void Dispose()
		{
			object Monitor = MonitorEnter("Dispose");
			try
			{
				Clear();
				parentEntry = null;
				m_GroupEnum = null;
			}
			finally
			{
				MonitorExit(Monitor);
			}
		}
        /// <summary>
        /// A collection without an enum, such as one made by the public constructor, runs unlocked.
        /// </summary>
        internal override object MonitorEnter(string methodName)
        {
            object result = m_GroupEnum;
            if (result == null)
                return null;
            System.Threading.Monitor.Enter(result);
            return result;
        }

        internal override void MonitorExit(object mutex)
        {
            if (mutex == null)
                return;
            System.Threading.Monitor.Exit(mutex);
        }    

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientLogic, typeof(MembershipEntryCollection) );
	}
}
