/*
 * Wraps a membership record (user id, group id and position, each with its own null flag) in a
 * proxy whose accessors all lock on the owning UserEnum. An entry is either detached, made by the
 * public constructor with no enum and an empty row id, or attached, made by the internal
 * constructor around a record that a collection passes in. Each accessor brackets its work with
 * MonitorEnter and MonitorExit. A detached entry runs without a lock, while an entry that has a
 * row id but no enum throws. Clone always returns a detached copy.
 */
using System;
using System.Text;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia;
using TorveRia.Proxies;
using TorveRia.Proxies.Users;
using TorveRia.WSUser;
using static TorveRia.WSUser.TMembershipEnum;
using TorroTia.Exceptions.UserExceptions;
using TMembershipEntry = TorveRia.WSUser.TMembershipEnum.TMembershipEntry;

namespace TorveRia.Proxies.Users
{
	public class MembershipEntry : SObject,IDisposable
	{
		internal	TMembershipEntry		m_TMembershipEntry;
		/// <summary>
		/// Set by MembershipEntryCollection.Add and by its indexer setter, and cleared by Dispose.
		/// </summary>
		internal	UserEntry				parentEntry = null;

		protected static TorroTia.Tracing.STraceInfo ClassTrace = new STraceInfo(TraceModules.REMOTING, typeof(MembershipEntry));

		/// <summary>
		/// Acts as the lock object for every accessor. It is null for entries made by the public
		/// constructor.
		/// </summary>
		internal	UserEnum				m_UserEnum = null;

		/// <summary>
		/// All key flags start as null, and the empty row id lets MonitorEnter run without a lock.
		/// SetDefaultValues then sets Position to 0, so afterwards only UserID and GroupID report
		/// null.
		/// </summary>
		public MembershipEntry() : base()
		{
			SetTransportObject(new TMembershipEntry());	
			m_TMembershipEntry.m_UserID_Is_Null = true;
			m_TMembershipEntry.m_GroupID_Is_Null = true;
			m_TMembershipEntry.m_Position_Is_Null = true;
			m_TMembershipEntry.m_DataRowId = Guid.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Takes the record as it is, without resetting null flags or applying defaults.
		/// </summary>
		internal MembershipEntry(UserEnum inUserEnum, TMembershipEntry TEntry) : base()
		{
			m_UserEnum = inUserEnum;
			SetTransportObject(TEntry);					
		}

		internal virtual TMembershipEntry	TMembershipEntry
		{
			get
			{
				return m_TMembershipEntry;
			}
		}


		public virtual UserEntry			ParentEntry
		{
			get
			{
				object	syncRoot = MonitorEnter("ParentEntry,Get");
				try
				{
					return parentEntry;
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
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

        
		/// <summary>
		/// Primary Key of this object; 
		/// </summary>
		public virtual int UserID
		{
			get
			{
				object	syncRoot = MonitorEnter("UserID,Get");
				try
				{
					return m_TMembershipEntry.m_UserID;
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
			// Writing any value, 0 included, clears the null flag. No setter turns the value back
			// to null.
			set
			{
				object	syncRoot = MonitorEnter("UserID,Set");
				try
				{
					m_TMembershipEntry.m_UserID = value;
					m_TMembershipEntry.m_UserID_Is_Null = false;
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
		}

        
		/// <summary>
		/// indicates wether the value of UserID is DBNULL or not
		/// </summary>
		public virtual bool IsUserIDNull
		{
			get
			{
				object	syncRoot = MonitorEnter("IsUserIDNull,Get");
				try
				{
					return m_TMembershipEntry.m_UserID_Is_Null;
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
		}
        
		/// <summary>
		/// Primary Key of this object; 
		/// </summary>
		public virtual int GroupID
		{
			get
			{
				object	syncRoot = MonitorEnter("GroupID,Get");
				try
				{
					return m_TMembershipEntry.m_GroupID;
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
			set
			{
				object	syncRoot = MonitorEnter("GroupID,Set");
				try
				{
					m_TMembershipEntry.m_GroupID = value;
					m_TMembershipEntry.m_GroupID_Is_Null = false;
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
		}

        
		/// <summary>
		/// indicates wether the value of GroupID is DBNULL or not
		/// </summary>
		public virtual bool IsGroupIDNull
		{
			get
			{
				object	syncRoot = MonitorEnter("IsGroupIDNull,Get");
				try
				{
					return m_TMembershipEntry.m_GroupID_Is_Null;
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
		}
        
		public virtual int Position
		{
			get
			{
				object	syncRoot = MonitorEnter("Position,Get");
				try
				{
					return m_TMembershipEntry.m_Position;
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
			set
			{
				object	syncRoot = MonitorEnter("Position,Set");
				try
				{
					m_TMembershipEntry.m_Position = value;
					m_TMembershipEntry.m_Position_Is_Null = false;
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
		}

        
		/// <summary>
		/// indicates wether the value of Position is DBNULL or not
		/// </summary>
		public virtual bool IsPositionNull
		{
			get
			{
				object	syncRoot = MonitorEnter("IsPositionNull,Get");
				try
				{
					return m_TMembershipEntry.m_Position_Is_Null;
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
		}
        

		internal virtual void SetTransportObject(TMembershipEntry	TEntry)
		{
			m_TMembershipEntry = TEntry;
		}		

		

        
		/// <summary>
		/// Sets the field Position to the value specified as DEFAULT
		/// </summary>
		public virtual void SetPositionDefaultValue()
		{
			// This runs inside the lock that the Position setter takes again. Monitor is
			// reentrant, so the same thread can enter the UserEnum lock twice without blocking.
			object	syncRoot = MonitorEnter("SetPositionDefaultValue");
			try
			{
				this.Position = 0;
			}
			finally
			{
				this.MonitorExit(syncRoot);
			}		
		}
		

		/// <summary>
		/// Copies all data from the specified source entry
		/// </summary>
		/// <param name="entry"></param>
		public virtual void ApplyData(MembershipEntry entry)
		{
			// Copies the three values together with their null flags, so a null in the source
			// stays null here instead of becoming 0. The entry must not be null, and its own lock
			// is not taken.
			object	syncRoot = MonitorEnter("ApplyData");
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
				this.MonitorExit(syncRoot);
			}		
		}

		/// <summary>
		/// Checks wether the Members that must not be NULL are NULL. If at least one of these
		/// members is null, an exception is thrown
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			object	syncRoot = MonitorEnter("ValidateNotNullMembers");
			try
			{
				// UserID is not checked here; MembershipEntryCollection.asTEntryEnum fills it in
				// from the parent before it validates. GroupID is tested first, so when both
				// fields are null the message names GroupID.
				if (m_TMembershipEntry.m_GroupID_Is_Null)
					throw new SConfigDataException(SMessageResources.REQUIREDFIELD_ISNULL, new object[1]{"GroupID"});
				if (m_TMembershipEntry.m_Position_Is_Null)
					throw new SConfigDataException(SMessageResources.REQUIREDFIELD_ISNULL, new object[1]{"Position"});
			}
			finally
			{
				this.MonitorExit(syncRoot);
			}		
		}

		/// <summary>
		/// Reset the values of the object to the Default values and NULL values
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Resets only Position. UserID and GroupID keep their values and flags.
			object	syncRoot = MonitorEnter("SetDefaultValues");
			try
			{
				this.SetPositionDefaultValue();
			}
			finally
			{
				this.MonitorExit(syncRoot);
			}		
		}
        

		/// <summary>
		/// Overridden ToString
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			object	syncRoot = MonitorEnter("ToString");
			try
			{
				// Joins UserID and GroupID with no separator and uses SObjectID for a null part.
				// UserID 12 with GroupID 3 gives "123"; UserID 5 with a null GroupID gives "5"
				// followed by SObjectID.
				string	toString = "";
				if (m_TMembershipEntry.m_UserID_Is_Null)
					toString = toString + base.SObjectID;
				else
					toString = toString + m_TMembershipEntry.m_UserID;
				if (m_TMembershipEntry.m_GroupID_Is_Null)
					toString = toString + base.SObjectID;
				else
					toString = toString + m_TMembershipEntry.m_GroupID;
				return toString;
			}
			finally
			{
				this.MonitorExit(syncRoot);
			}		
		}

		/// <summary>
		/// Clone well... clones the entry
		/// </summary>
		/// <returns></returns>
		public virtual MembershipEntry Clone()
		{
			object	syncRoot = MonitorEnter("Clone");
			try
			{
				// The copy is built with the public constructor, so it has no enum, no parent and
				// an empty row id. The copied values then overwrite its default Position of 0.
				MembershipEntry	returnEntry = new MembershipEntry();
				returnEntry.m_TMembershipEntry.m_UserID_Is_Null = m_TMembershipEntry.m_UserID_Is_Null;
				returnEntry.m_TMembershipEntry.m_UserID = m_TMembershipEntry.m_UserID;
				returnEntry.m_TMembershipEntry.m_GroupID_Is_Null = m_TMembershipEntry.m_GroupID_Is_Null;
				returnEntry.m_TMembershipEntry.m_GroupID = m_TMembershipEntry.m_GroupID;
				returnEntry.m_TMembershipEntry.m_Position_Is_Null = m_TMembershipEntry.m_Position_Is_Null;
				returnEntry.m_TMembershipEntry.m_Position = m_TMembershipEntry.m_Position;
				return returnEntry;
			}
			finally
			{
				this.MonitorExit(syncRoot);
			}		
		}

		/// <summary>
		/// Writes one line per field and DBNULL where the flag is set, for example "UserID: 7",
		/// "GroupID: DBNULL", "Position: 0".
		/// </summary>
		public virtual string Verbose()
		{
			object	syncRoot = MonitorEnter("Verbose");
			try
			{
				StringBuilder strBuilder = new StringBuilder();
				if (m_TMembershipEntry.m_UserID_Is_Null)
					strBuilder.AppendLine("UserID: DBNULL");
				else
					strBuilder.AppendLine("UserID: " + m_TMembershipEntry.m_UserID.ToString());
				if (m_TMembershipEntry.m_GroupID_Is_Null)
					strBuilder.AppendLine("GroupID: DBNULL");
				else
					strBuilder.AppendLine("GroupID: " + m_TMembershipEntry.m_GroupID.ToString());
				if (m_TMembershipEntry.m_Position_Is_Null)
					strBuilder.AppendLine("Position: DBNULL");
				else
					strBuilder.AppendLine("Position: " + m_TMembershipEntry.m_Position.ToString());
				return strBuilder.ToString();
			}
			finally
			{
				this.MonitorExit(syncRoot);
			}		
		}

		/// <summary>
		/// method to force the parent enum and parent entry to release
		/// </summary>
		public virtual void Dispose()
		{
			object	syncRoot = MonitorEnter("Dispose");
			try
			{
				// The row id is cleared together with the enum so that later MonitorEnter calls on
				// this enum-less entry do not throw. The lock taken above is still released,
				// because MonitorExit gets the object that MonitorEnter returned and does not read
				// m_UserEnum again.
				m_UserEnum = null;
				parentEntry = null;
				m_TMembershipEntry.m_DataRowId = Guid.Empty;
			}
			finally
			{
				this.MonitorExit(syncRoot);
			}		
		}
 

		/// <summary>
		/// Locks the owning UserEnum and returns it so the caller can pass it to MonitorExit. With
		/// no enum it returns null and holds no lock, but only while the row id is Guid.Empty;
		/// otherwise it throws SSystemCodeException. methodName is not used.
		/// </summary>
		internal virtual object MonitorEnter(string methodName)
		{
			object	syncRoot = m_UserEnum;
			if (syncRoot == null)
			{
				if (m_TMembershipEntry.m_DataRowId != Guid.Empty)
					throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				return null;
			}
			System.Threading.Monitor.Enter(syncRoot);
			return syncRoot;
		}

		/// <summary>
		/// Null means MonitorEnter took no lock, so there is nothing to release.
		/// </summary>
		internal virtual void MonitorExit(object mutex)
		{
			if (mutex == null)
				return;
			System.Threading.Monitor.Exit(mutex);		
		}



	}
}
