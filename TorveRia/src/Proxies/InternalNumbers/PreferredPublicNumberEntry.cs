/*
 * Wraps one preferred-public-number transport record for client code and exposes its fields
 * through virtual properties, each paired with a separate is-null flag. Every accessor and method
 * runs between MonitorEnter and MonitorExit, which lock on the owning InternalNumberEnum, so
 * entries that share that enum are serialized. The public constructor builds a detached entry with
 * all ids null, an empty DataRowId and no enum, so it runs unlocked. The internal constructor
 * binds an existing transport record to its enum. Setters write a value and clear its null flag,
 * ApplyData and Clone copy fields between entries, and Dispose detaches the entry.
 */
using System;
using System.Text;
using System.Threading;

using TorroTia.Exceptions;
using TorroTia.Tracing;

using IPCDSC_WS_TPreferredPublicNumberEntry=TorveRia.WSInternalNumber.TPreferredPublicNumberEnum.TPreferredPublicNumberEntry;

namespace TorveRia.Proxies.InternalNumbers
{
	/// <summary>
	/// Proxy class handling the specific functionality
	/// </summary>
	public class PreferredPublicNumberEntry : SObject, IDisposable
	{
		/// <summary>
		/// Serves as the lock object and as the source of ProxyNumber. It is null for entries made
		/// with the public constructor and after Dispose.
		/// </summary>
		internal InternalNumberEnum m_InternalNumberEnum = null;
		/// <summary>
		/// Set by PreferredPublicNumberEntryCollection when the entry is added or assigned through
		/// its indexer, and read through ParentEntry.
		/// </summary>
		internal PublicNumberEntry parentEntry = null;
		/// <summary>
		/// Transport record that holds every field value and null flag. Each constructor assigns it
		/// through SetTransportObject.
		/// </summary>
		internal IPCDSC_WS_TPreferredPublicNumberEntry m_TPreferredPublicNumberEntry;

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientServerLib, typeof(PreferredPublicNumberEntry));
	  
		#region Constructors

		/// <summary>
		/// Initialize a new empty entry
		/// </summary>
		public PreferredPublicNumberEntry()
		{
			m_InternalNumberEnum = null;
			// The record must be assigned before the null flags below are written, because those
			// flags are stored on it.
			SetTransportObject(new IPCDSC_WS_TPreferredPublicNumberEntry());

			// Update known information
			m_TPreferredPublicNumberEntry.m_EntryID_Is_Null = true;
            m_TPreferredPublicNumberEntry.m_PortBundleID_Is_Null = true;
            m_TPreferredPublicNumberEntry.m_PublicNumberID_Is_Null = true;

			// Is new inserted entry
			m_TPreferredPublicNumberEntry.m_DataRowId = Guid.Empty;

			// SetDefaultValues is empty here. An override runs after the null flags are set, so
			// any default it writes through a setter clears the matching flag.
			SetDefaultValues();
		}

		/// <summary>
		/// Initialize an entry by using given transport object
		/// </summary>
		internal PreferredPublicNumberEntry(InternalNumberEnum inInternalNumberEnum, IPCDSC_WS_TPreferredPublicNumberEntry TEntry)
		{
			m_InternalNumberEnum = inInternalNumberEnum;
			// No null flags are changed here: the record keeps its values, flags and DataRowId as
			// passed in.
			SetTransportObject(TEntry);
		}
		#endregion

		internal virtual IPCDSC_WS_TPreferredPublicNumberEntry TPreferredPublicNumbersEntry
		{
			get
			{
				return m_TPreferredPublicNumberEntry;
			}
		}

		#region Public Properties
		/// <summary>
		/// The parent public number entry
		/// </summary>
		public virtual PublicNumberEntry ParentEntry
		{
			get
			{
				object mutex = MonitorEnter("ParentEntry,Get");
				try
				{
				    return parentEntry;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

        /// <summary>
        /// The proxy number of the owning enum
        /// </summary>
        protected virtual long ProxyNumber
        {
            get
            {
                // A detached entry reports 0.
                if (m_InternalNumberEnum == null) return 0;
                return m_InternalNumberEnum.ProxyNumber;
            }
        }

		public virtual Int32 EntryID
		{
			get
			{
				object mutex = MonitorEnter("EntryID,Get");
				try
				{
					return m_TPreferredPublicNumberEntry.m_EntryID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual Boolean IsEntryIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsEntryIDNull,Get");
				try
				{
					return m_TPreferredPublicNumberEntry.m_EntryID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual Int32 PortBundleID
		{
			get
			{
				object mutex = MonitorEnter("PortBundleID,Get");
				try
				{
					return m_TPreferredPublicNumberEntry.m_PortBundleID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("PortBundleID,Set");
				try
				{
					m_TPreferredPublicNumberEntry.m_PortBundleID = value;
					// Assigning any value, including 0, marks the field as present.
					m_TPreferredPublicNumberEntry.m_PortBundleID_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual Boolean IsPortBundleIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsPortBundleIDNull,Get");
				try
				{
				    return m_TPreferredPublicNumberEntry.m_PortBundleID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual Int32 PublicNumberID
		{
			get
			{
				object mutex = MonitorEnter("PublicNumberID,Get");
				try
				{
				    return m_TPreferredPublicNumberEntry.m_PublicNumberID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("PublicNumberID,Set");
				try
				{
					m_TPreferredPublicNumberEntry.m_PublicNumberID = value;
					m_TPreferredPublicNumberEntry.m_PublicNumberID_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual Boolean IsPublicNumberIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsPublicNumberIDNull,Get");
				try
				{
				    return m_TPreferredPublicNumberEntry.m_PublicNumberID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		#endregion

		/// <summary>
		/// Replaces the record reference without taking the lock. The constructors call it before
		/// any other member.
		/// </summary>
		internal virtual void SetTransportObject(IPCDSC_WS_TPreferredPublicNumberEntry TEntry)
		{
			m_TPreferredPublicNumberEntry = TEntry;
		}

		#region Public methods
		/// <summary>
		/// Copies the data from the given entry
		/// </summary>
		/// <param name="entry">entry to take values</param>
		public virtual void ApplyData(PreferredPublicNumberEntry entry)
		{
			object mutex = MonitorEnter("ApplyData");
			try
			{
				// EntryID and its flag are not copied, so the target keeps its own identity while
				// taking the source's PortBundleID and PublicNumberID. Only this entry's enum is
				// locked, and the source's record is read directly.
				m_TPreferredPublicNumberEntry.m_PortBundleID_Is_Null = entry.m_TPreferredPublicNumberEntry.m_PortBundleID_Is_Null;
				m_TPreferredPublicNumberEntry.m_PortBundleID = entry.m_TPreferredPublicNumberEntry.m_PortBundleID;
				m_TPreferredPublicNumberEntry.m_PublicNumberID_Is_Null = entry.m_TPreferredPublicNumberEntry.m_PublicNumberID_Is_Null;
				m_TPreferredPublicNumberEntry.m_PublicNumberID = entry.m_TPreferredPublicNumberEntry.m_PublicNumberID;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Checks for null status in not allowed members
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			object mutex = MonitorEnter("ValidateNotNullMembers");
			try
			{
				// Only PortBundleID is required. PublicNumberID is not checked because
				// PreferredPublicNumberEntryCollection.asTEntryEnum writes it from the parent
				// entry before calling this.
				if (m_TPreferredPublicNumberEntry.m_PortBundleID_Is_Null)
					throw new SConfigDataException(SMessageResources.NULLNOTALLOWED, new object[] { "PortBundleID" });
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		
		/// <summary>
		/// Initialize with default values
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}

		/// <summary>
		/// Displayable version
		/// </summary>
		/// <returns>Simple debuggable representation</returns>
		public override string ToString()
		{
			object mutex = MonitorEnter("ToString");
			try
			{
				string info = "";
				// A null EntryID falls back to SObjectID, and otherwise the id is used, so EntryID
				// 42 gives "42".
				if (m_TPreferredPublicNumberEntry.m_EntryID_Is_Null)			info += this.SObjectID.ToString();
				else															info += m_TPreferredPublicNumberEntry.m_EntryID.ToString();
				return info;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Creates a deep copy of the entry
		/// </summary>
		/// <returns>clone of entry</returns>
		public virtual PreferredPublicNumberEntry Clone()
		{
			object mutex = MonitorEnter("Clone");
			try
			{
				// The copy comes from the public constructor, so it has no enum, no parent and an
				// empty DataRowId, and it runs unlocked. Unlike ApplyData, EntryID is copied as
				// well.
				PreferredPublicNumberEntry clone = new PreferredPublicNumberEntry();
				clone.m_TPreferredPublicNumberEntry.m_EntryID_Is_Null = this.m_TPreferredPublicNumberEntry.m_EntryID_Is_Null;
				clone.m_TPreferredPublicNumberEntry.m_EntryID = this.m_TPreferredPublicNumberEntry.m_EntryID;
                clone.m_TPreferredPublicNumberEntry.m_PortBundleID_Is_Null = this.m_TPreferredPublicNumberEntry.m_PortBundleID_Is_Null;
                clone.m_TPreferredPublicNumberEntry.m_PortBundleID = this.m_TPreferredPublicNumberEntry.m_PortBundleID;
				clone.m_TPreferredPublicNumberEntry.m_PublicNumberID_Is_Null = this.m_TPreferredPublicNumberEntry.m_PublicNumberID_Is_Null;
				clone.m_TPreferredPublicNumberEntry.m_PublicNumberID = this.m_TPreferredPublicNumberEntry.m_PublicNumberID;
				return clone;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Displayable version
		/// </summary>
		/// <returns>Using debug representation</returns>
		public virtual string Verbose()
		{
			object mutex = MonitorEnter("Verbose");
			try
			{
				StringBuilder info = new StringBuilder();
				// Each field is written on its own line as "Name: value" or "Name: DBNULL". For
				// example, PortBundleID 7 with a null PublicNumberID gives "PortBundleID: 7" and
				// then "PublicNumberID: DBNULL".
				if (m_TPreferredPublicNumberEntry.m_EntryID_Is_Null)
					info.AppendLine("EntryID: DBNULL");
				else
					info.AppendLine("EntryID: " + m_TPreferredPublicNumberEntry.m_EntryID.ToString());
               
                if (m_TPreferredPublicNumberEntry.m_PortBundleID_Is_Null)
					info.AppendLine("PortBundleID: DBNULL");
				else
                    info.AppendLine("PortBundleID: " + m_TPreferredPublicNumberEntry.m_PortBundleID.ToString());
				
                if (m_TPreferredPublicNumberEntry.m_PublicNumberID_Is_Null)
					info.AppendLine("PublicNumberID: DBNULL");
				else
                    info.AppendLine("PublicNumberID: " + m_TPreferredPublicNumberEntry.m_PublicNumberID.ToString());
				
                return info.ToString();
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Release all resources
		/// </summary>
		public virtual void Dispose()
		{
			object mutex = MonitorEnter("Dispose");
			try
			{
				// With the enum null and DataRowId empty, later calls on this entry skip the lock
				// instead of throwing in MonitorEnter. DataRowId is reset on the shared transport
				// record itself.
				m_InternalNumberEnum = null;
				parentEntry = null;
				m_TPreferredPublicNumberEntry.m_DataRowId = Guid.Empty;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		#endregion


		#region Mutex
		internal virtual object MonitorEnter(string methodName)
		{
			// The lock is the owning InternalNumberEnum. Monitor.Enter is re-entrant, so a locked
			// member that calls another locked member on the same thread does not block.
			object syncobj = m_InternalNumberEnum as object;
			if (syncobj == null)
			{
				// An entry that has a DataRowId but no enum throws. Only entries whose DataRowId
				// is Guid.Empty run without a lock.
				if (m_TPreferredPublicNumberEntry.m_DataRowId != Guid.Empty)
					throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				return null; // new entries have no list
			}
			Monitor.Enter(syncobj);
			return syncobj;
		}

		internal virtual void MonitorExit(object mutex)
		{
			// A null mutex means MonitorEnter took no lock, so there is nothing to release.
			if (mutex == null) return;
			Monitor.Exit(mutex);
		}
		#endregion
	}
}
