/*
 * Wraps one transport record that holds UserID, GroupID and Position, each with its own is-null
 * flag, and exposes them through properties. Most accessors and methods bracket their work with
 * MonitorEnter and MonitorExit. These lock on the owning GroupEnum when there is one and take no
 * lock when there isn't. Setters clear the matching null flag. ApplyData and Clone copy values and
 * flags field by field. Dispose drops the enum and parent references and resets the row id, so
 * later calls run without locking.
 */
using System;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.Groups
{
	/// <summary>
	/// Implements a data proxy class represening one row of 'Membership'.
	/// </summary>
	public class MembershipEntry : SObject, IDisposable
	{
		/// <summary>
		/// Holds every field value and null flag; only SetTransportObject replaces it.
		/// </summary>
		internal TorveRia.WSGroup.TMembershipEnum.TMembershipEntry m_TMembershipEntry;
		/// <summary>
		/// Set by MembershipEntryCollection when the entry is added or stored by index; cleared by
		/// Dispose.
		/// </summary>
		internal GroupEntry parentEntry;

		/// <summary>
		/// Builds an entry with no GroupEnum, so its accessors take no lock. With all fields null
		/// and an empty row id, MonitorEnter does not throw, and a collection without a parent
		/// accepts the entry.
		/// </summary>
		public MembershipEntry()
		{
			m_GroupEnum = null;
			SetTransportObject(new TorveRia.WSGroup.TMembershipEnum.TMembershipEntry());
		
			m_TMembershipEntry.m_UserID_Is_Null = true;
			m_TMembershipEntry.m_GroupID_Is_Null = true;
			m_TMembershipEntry.m_Position_Is_Null = true;
			m_TMembershipEntry.m_DataRowId = System.Guid.Empty;	
			SetDefaultValues();
		}

		/// <summary>
		/// Shares the given enum's lock and keeps TEntry's null flags as they are; SetDefaultValues
		/// is not called here.
		/// </summary>
		internal MembershipEntry(GroupEnum inGroupEnum, TorveRia.WSGroup.TMembershipEnum.TMembershipEntry TEntry)
		{
			m_GroupEnum = inGroupEnum;
			SetTransportObject(TEntry);
		}

		internal virtual TorveRia.WSGroup.TMembershipEnum.TMembershipEntry TMembershipEntry
		{
			get{ return m_TMembershipEntry; }
		}

		public virtual GroupEntry ParentEntry
		{
			get
			{
				object Monitor = MonitorEnter("ParentEntry,Get");
				try
				{
					return parentEntry;
				}
				finally
				{
					MonitorExit(Monitor);
				}
			}
		}

		internal GroupEnum m_GroupEnum;
		protected virtual System.Int64 ProxyNumber
		{
			get
			{
				// An entry without an enum reports 0.
				if (m_GroupEnum == null)
					return 0; 
				else
					return m_GroupEnum.ProxyNumber;
			}
		}


		/// <summary>Field UserID; Maps to database column Membership.UserID</summary>
		public virtual int UserID
		{
			get
			{
				object Monitor = MonitorEnter("UserID,Get");
				try
				{
					// Returns the stored value even while the null flag is set, so check
					// IsUserIDNull first.
					return m_TMembershipEntry.m_UserID;
				}
				finally
				{
					MonitorExit(Monitor);
				}
			}
			set
			{
				object Monitor = MonitorEnter("UserID,Set");
				try
				{
					m_TMembershipEntry.m_UserID = value;
					// Any assignment counts as a real value: setting UserID to 0 makes
					// IsUserIDNull false. No setter turns the flag back on.
					m_TMembershipEntry.m_UserID_Is_Null = false;
				}
				finally
				{
					MonitorExit(Monitor);
				}
			}
		}


		/// <summary>Check for null value in field UserID.</summary>
		public virtual bool IsUserIDNull
		{
			get
			{
				object Monitor = MonitorEnter("IsUserIDNull,Get");
				try
				{
					return m_TMembershipEntry.m_UserID_Is_Null;
				}
				finally
				{
					MonitorExit(Monitor);
				}
			}
		}

		/// <summary>Field GroupID; Maps to database column Membership.GroupID. Relation to column Group.GroupID</summary>
		public virtual int GroupID
		{
			get
			{
				object Monitor = MonitorEnter("GroupID,Get");
				try
				{
					return m_TMembershipEntry.m_GroupID;
				}
				finally
				{
					MonitorExit(Monitor);
				}
			}
			set
			{
				object Monitor = MonitorEnter("GroupID,Set");
				try
				{
					// MembershipEntryCollection.asTEntryEnum overwrites this with the parent
					// group's GroupID when it builds the transport form.
					m_TMembershipEntry.m_GroupID = value;
					m_TMembershipEntry.m_GroupID_Is_Null = false;
				}
				finally
				{
					MonitorExit(Monitor);
				}
			}
		}


		/// <summary>Check for null value in field GroupID.</summary>
		public virtual bool IsGroupIDNull
		{
			get
			{
				object Monitor = MonitorEnter("IsGroupIDNull,Get");
				try
				{
					return m_TMembershipEntry.m_GroupID_Is_Null;
				}
				finally
				{
					MonitorExit(Monitor);
				}
			}
		}

		/// <summary>Field Position; Maps to database column Membership.Position</summary>
		public virtual int Position
		{
			get
			{
				object Monitor = MonitorEnter("Position,Get");
				try
				{
					return m_TMembershipEntry.m_Position;
				}
				finally
				{
					MonitorExit(Monitor);
				}
			}
			set
			{
				object Monitor = MonitorEnter("Position,Set");
				try
				{
					m_TMembershipEntry.m_Position = value;
					m_TMembershipEntry.m_Position_Is_Null = false;
				}
				finally
				{
					MonitorExit(Monitor);
				}
			}
		}


		/// <summary>Check for null value in field Position.</summary>
		public virtual bool IsPositionNull
		{
			get
			{
				object Monitor = MonitorEnter("IsPositionNull,Get");
				try
				{
					return m_TMembershipEntry.m_Position_Is_Null;
				}
				finally
				{
					MonitorExit(Monitor);
				}
			}
		}
		/// <summary>
		/// Takes no lock; only the constructors call it here.
		/// </summary>
		internal virtual void SetTransportObject(TorveRia.WSGroup.TMembershipEnum.TMembershipEntry TEntry)
		{
			m_TMembershipEntry = TEntry;
		}

		/// <summary>
		/// Copies the values and null flags of all three fields under this entry's lock only, not
		/// under entry's lock. The row id, enum and parent stay unchanged.
		/// </summary>
		public virtual void ApplyData(MembershipEntry entry)
		{
			object Monitor = MonitorEnter("ApplyData");
			try
			{
				m_TMembershipEntry.m_UserID_Is_Null = entry.m_TMembershipEntry.m_UserID_Is_Null;
				m_TMembershipEntry.m_UserID = entry.m_TMembershipEntry.m_UserID;
				m_TMembershipEntry.m_GroupID_Is_Null = entry.m_TMembershipEntry.m_GroupID_Is_Null;
				m_TMembershipEntry.m_GroupID = entry.m_TMembershipEntry.m_GroupID;
				m_TMembershipEntry.m_Position_Is_Null = entry.m_TMembershipEntry.m_Position_Is_Null;
				m_TMembershipEntry.m_Position = entry.m_TMembershipEntry.m_Position;
			}
			finally
			{
				MonitorExit(Monitor);
			}
		}
		/// <summary>
		/// GroupID is not checked because asTEntryEnum fills it from the parent before calling
		/// this. The first null found throws, so UserID is reported when both UserID and Position
		/// are null.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			object Monitor = MonitorEnter("ValidateNotNullMembers");
			try
			{
				if (m_TMembershipEntry.m_UserID_Is_Null)
					throw new SConfigDataException(TorroTia.Exceptions.SMessageResources.ValueMustNotBeNull, "UserID");

				if (m_TMembershipEntry.m_Position_Is_Null)
					throw new SConfigDataException(TorroTia.Exceptions.SMessageResources.ValueMustNotBeNull, "Position");
			}
			finally
			{
				MonitorExit(Monitor);
			}
		}

		public virtual void SetDefaultValues()
		{
		}

		/// <summary>
		/// Builds the same key that GetObjectByPrimaryKey builds. For example, UserID 12 and
		/// GroupID 3 give "123". A null part is replaced by SObjectID's text.
		/// </summary>
		public override string ToString()
		{
			object Monitor = MonitorEnter("ToString");
			try
			{
				string tmpKey;
				tmpKey = "";
				if (m_TMembershipEntry.m_UserID_Is_Null)
					tmpKey += SObjectID.ToString();
				else
					tmpKey += m_TMembershipEntry.m_UserID.ToString();
				if (m_TMembershipEntry.m_GroupID_Is_Null)
					tmpKey += SObjectID.ToString();
				else
					tmpKey += m_TMembershipEntry.m_GroupID.ToString();
				return tmpKey;
			}
			finally
			{
				MonitorExit(Monitor);
			}
		}

		/// <summary>
		/// The clone comes from the public constructor, so it has no enum, no parent and an empty
		/// row id; only values and flags are copied.
		/// </summary>
		public virtual MembershipEntry Clone()
		{
			object Monitor = MonitorEnter("Clone");
			try
			{
				MembershipEntry tmpClone = new MembershipEntry();
				tmpClone.m_TMembershipEntry.m_UserID_Is_Null = m_TMembershipEntry.m_UserID_Is_Null;
				tmpClone.m_TMembershipEntry.m_UserID = m_TMembershipEntry.m_UserID;
				tmpClone.m_TMembershipEntry.m_GroupID_Is_Null = m_TMembershipEntry.m_GroupID_Is_Null;
				tmpClone.m_TMembershipEntry.m_GroupID = m_TMembershipEntry.m_GroupID;
				tmpClone.m_TMembershipEntry.m_Position_Is_Null = m_TMembershipEntry.m_Position_Is_Null;
				tmpClone.m_TMembershipEntry.m_Position = m_TMembershipEntry.m_Position;
				return tmpClone;
			}
			finally
			{
				MonitorExit(Monitor);
			}
		}

		/// <summary>Returns a textual representation of this object instance.</summary>
		public virtual string Verbose()
		{
			// Writes one line per field and shows "DBNULL" for a field whose null flag is set.
			object Monitor = MonitorEnter("Verbose");
			try
			{
				System.Text.StringBuilder result = new System.Text.StringBuilder();
				if (m_TMembershipEntry.m_UserID_Is_Null)
					result.AppendLine("UserID: DBNULL");
				else
					result.AppendLine("UserID: " + m_TMembershipEntry.m_UserID.ToString());
				if (m_TMembershipEntry.m_GroupID_Is_Null)
					result.AppendLine("GroupID: DBNULL");
				else
					result.AppendLine("GroupID: " + m_TMembershipEntry.m_GroupID.ToString());
				if (m_TMembershipEntry.m_Position_Is_Null)
					result.AppendLine("Position: DBNULL");
				else
					result.AppendLine("Position: " + m_TMembershipEntry.m_Position.ToString());
				return result.ToString();
			}
			finally
			{
				MonitorExit(Monitor);
			}
		}

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientLogic, typeof(MembershipEntry) );

		/// <summary>
		/// Clearing the enum and row id means later MonitorEnter calls return null instead of
		/// locking or throwing.
		/// </summary>
		public virtual void Dispose()
		{
			object Monitor = MonitorEnter("Dispose");
			try
			{
				m_GroupEnum = null;
				parentEntry = null;
				m_TMembershipEntry.m_DataRowId = System.Guid.Empty;
			}
			finally
			{
				MonitorExit(Monitor);
			}
		}
        /// <summary>
        /// Locks the same GroupEnum that MembershipEntryCollection locks, so entries and their
        /// collection serialize on one object. It returns the object it locked so that MonitorExit
        /// releases that object even if m_GroupEnum changes meanwhile. Dispose relies on this when
        /// it nulls m_GroupEnum inside the lock. It throws when there is no enum but the row id is
        /// set.
        /// </summary>
        internal virtual object MonitorEnter(string methodName)
        {
            object result = m_GroupEnum;
            if (result == null)
            {
                if (m_TMembershipEntry.m_DataRowId != System.Guid.Empty)
                    throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
                return null;
            }
            System.Threading.Monitor.Enter(result);
            return result;
        }

        internal virtual void MonitorExit(object mutex)
        {
            // A null mutex means MonitorEnter took no lock.
            if (mutex == null)
                return;
            System.Threading.Monitor.Exit(mutex);
        }    
	}
}
