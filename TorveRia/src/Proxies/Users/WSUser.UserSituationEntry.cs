/*
 * Wraps a TUserSituationEntry transport record and exposes its SituationId, UserId, Name and
 * Description fields, each paired with an is-null flag. Writing a value clears its flag; the
 * string setters refuse null. Every member brackets its work with MonitorEnter and MonitorExit,
 * which lock on the owning UserEnum when there is one. An entry without an enum takes no lock, and
 * that is allowed only while its DataRowId is empty. Clone and ApplyData copy the field and flag
 * pairs, and Dispose drops the references and resets DataRowId.
 */
using System;
using System.Text;
using System.Threading ;
using System.ComponentModel;

using TUserSituationEntry = TorveRia.WSUser.TUserSituationEnum.TUserSituationEntry;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorroTia;

namespace TorveRia.Proxies.Users
{
	#region class UserSituationEntry
	
	///<summary>
	///
	///</summary>
	public class UserSituationEntry : SObject, IDisposable
	{
		#region Member Variables

		protected static new STraceInfo ClassTrace = new STraceInfo(TraceModules.Xml, typeof(UserSituationEntry));
		/// <summary>
		/// Holds all values and null flags; the properties keep no fields of their own.
		/// SetTransportObject replaces it as a whole.
		/// </summary>
		internal TUserSituationEntry m_TUserSituationEntry;
		/// <summary>
		/// The collection's Add and indexer setter assign it. ParentEntry reads it and Dispose
		/// clears it.
		/// </summary>
		internal UserEntry parentEntry;
		/// <summary>
		/// Serves as the lock object for MonitorEnter; null means no locking.
		/// </summary>
		internal UserEnum m_UserEnum;
		#endregion

		#region Constructors
		
		/// <summary>
		/// Builds a standalone entry that has no enum and every field flagged null.
		/// </summary>
		public UserSituationEntry()
		{
			m_UserEnum = null;
			// The transport record must be in place before the flags below are written into it.
			SetTransportObject(new TUserSituationEntry());
			this.m_TUserSituationEntry.m_SituationId_Is_Null = true;
			this.m_TUserSituationEntry.m_UserId_Is_Null = true;
			this.m_TUserSituationEntry.m_Name_Is_Null = true;
			this.m_TUserSituationEntry.m_Description_Is_Null = true;
			// An empty DataRowId is what lets MonitorEnter run without an enum instead of
			// throwing.
			this.m_TUserSituationEntry.m_DataRowId = System.Guid.Empty;
			// SetDefaultValues is virtual and empty here, so an override runs after all flags are
			// reset.
			SetDefaultValues();
		}

		/// <summary>
		/// Takes the record's flags and DataRowId as given. If inUserEnum is null and the DataRowId
		/// is non-empty, every locked member throws.
		/// </summary>
		internal UserSituationEntry(UserEnum inUserEnum, TUserSituationEntry TEntry)
		{
			m_UserEnum = inUserEnum;
			SetTransportObject(TEntry);
		}

		#endregion
		#region Public Properties

		internal virtual TUserSituationEntry TUserSituationsEntry
		{
			get
			{
				return this.m_TUserSituationEntry;
			}
		}

		public virtual UserEntry ParentEntry
		{
			get
			{
				Object LockThis = MonitorEnter("ParentEntry,Get");
				try
				{
						return this.parentEntry;
				}
				finally
				{
					MonitorExit(LockThis);
				}
			}
		}
		
		protected virtual long ProxyNumber
		{
			get
			{
				// An entry without an enum reports 0.
				if (m_UserEnum == null)
				   return 0;
				return this.m_UserEnum.ProxyNumber;
			}
		}
		
		/// <summary>
		/// Read-only here; within this class only Clone copies SituationId into another entry.
		/// </summary>
		public virtual int SituationId
		{
			get
			{
				Object LockThis = MonitorEnter("SituationId,Get");
				try
				{
						return this.m_TUserSituationEntry.m_SituationId;
				}
				finally
				{
					MonitorExit(LockThis);
				}
			}
		}

		public virtual bool IsSituationIdNull
		{
			get
			{
				Object LockThis = MonitorEnter("IsSituationIdNull,Get");
				try
				{
						return this.m_TUserSituationEntry.m_SituationId_Is_Null;
				}
				finally
				{
					MonitorExit(LockThis);
				}
			}
		}

		public virtual int UserId
		{
			get
			{
				Object LockThis = MonitorEnter("UserId,Get");
				try
				{
						return this.m_TUserSituationEntry.m_UserId;
				}
				finally
				{
					MonitorExit(LockThis);
				}
			}
			set
			{
				Object LockThis = MonitorEnter("UserId,Set");
				try
				{
					this.m_TUserSituationEntry.m_UserId = value;
					this.m_TUserSituationEntry.m_UserId_Is_Null = false;
				}
				finally
				{
					MonitorExit(LockThis);
				}
			}
		}

		public virtual bool IsUserIdNull
		{
			get
			{
				Object LockThis = MonitorEnter("IsUserIdNull,Get");
				try
				{
						return this.m_TUserSituationEntry.m_UserId_Is_Null;
				}
				finally
				{
					MonitorExit(LockThis);
				}
			}
		}

		public virtual string Name
		{
			get
			{
				Object LockThis = MonitorEnter("Name,Get");
				try
				{
						return this.m_TUserSituationEntry.m_Name;
				}
				finally
				{
					MonitorExit(LockThis);
				}
			}
			set
			{
				Object LockThis = MonitorEnter("Name,Set");
				try
				{
					// Nullness is carried by m_Name_Is_Null, not by a null string. Any non-null
					// value, including the empty string, clears the flag.
					if (value == null)
					{
					   throw new SBaseException("Use SetNull() Method");
					}

					this.m_TUserSituationEntry.m_Name = value;
					this.m_TUserSituationEntry.m_Name_Is_Null = false;
				}
				finally
				{
					MonitorExit(LockThis);
				}
			}
		}

		public virtual bool IsNameNull
		{
			get
			{
				Object LockThis = MonitorEnter("IsNameNull,Get");
				try
				{
						return this.m_TUserSituationEntry.m_Name_Is_Null;
				}
				finally
				{
					MonitorExit(LockThis);
				}
			}
		}

		public virtual string Description
		{
			get
			{
				Object LockThis = MonitorEnter("Description,Get");
				try
				{
						return this.m_TUserSituationEntry.m_Description;
				}
				finally
				{
					MonitorExit(LockThis);
				}
			}
			set
			{
				Object LockThis = MonitorEnter("Description,Set");
				try
				{
					// Same rule as Name: null throws, and any other value clears
					// m_Description_Is_Null.
					if (value == null)
					{
					   throw new SBaseException("Use SetNull() Method");
					}

					this.m_TUserSituationEntry.m_Description = value;
					this.m_TUserSituationEntry.m_Description_Is_Null = false;
				}
				finally
				{
					MonitorExit(LockThis);
				}
			}
		}

		public virtual bool IsDescriptionNull
		{
			get
			{
				Object LockThis = MonitorEnter("IsDescriptionNull,Get");
				try
				{
						return this.m_TUserSituationEntry.m_Description_Is_Null;
				}
				finally
				{
					MonitorExit(LockThis);
				}
			}
		}

		#endregion Public Properties

		#region Public Methods


		internal virtual void SetTransportObject(TUserSituationEntry TEntry)
		{
			this.m_TUserSituationEntry = TEntry;
		}


		/// <summary>
		/// Only the flag changes and the old string stays in m_Description. The Description getter
		/// still returns it, while Verbose prints DBNULL.
		/// </summary>
		public virtual void SetDescriptionNull()
		{
			Object LockThis = MonitorEnter("SetDescriptionNull");
			try
			{
				this.m_TUserSituationEntry.m_Description_Is_Null = true;
			}
			finally
			{
				MonitorExit(LockThis);
			}
		}

		/// <summary>
		/// Copies UserId, Name and Description with their flags, but leaves this entry's
		/// SituationId and DataRowId as they are. Only this entry's lock is taken; the source entry
		/// is read without locking.
		/// </summary>
		public virtual void ApplyData(UserSituationEntry entry) 
		{
			Object LockThis = MonitorEnter("ApplyData");
			try
			{
				this.m_TUserSituationEntry.m_UserId_Is_Null = entry.m_TUserSituationEntry.m_UserId_Is_Null;
				this.m_TUserSituationEntry.m_UserId = entry.m_TUserSituationEntry.m_UserId;
				this.m_TUserSituationEntry.m_Name_Is_Null = entry.m_TUserSituationEntry.m_Name_Is_Null;
				this.m_TUserSituationEntry.m_Name = entry.m_TUserSituationEntry.m_Name;
				this.m_TUserSituationEntry.m_Description_Is_Null = entry.m_TUserSituationEntry.m_Description_Is_Null;
				this.m_TUserSituationEntry.m_Description = entry.m_TUserSituationEntry.m_Description;
			}
			finally
			{
				MonitorExit(LockThis);
			}
		}

		/// <summary>
		/// Name is the only member checked; if it is null, SConfigDataException is thrown naming
		/// "Name".
		/// </summary>
		public virtual void ValidateNotNullMembers() 
		{
			Object LockThis = MonitorEnter("ValidateNotNullMembers");
			try
			{
				if (this.m_TUserSituationEntry.m_Name_Is_Null == true)
				{
					throw new SConfigDataException(SMessageResources.MsgEntryMemberCannotBeNull, "Name");
				}
			}
			finally
			{
				MonitorExit(LockThis);
			}
		}		
		public virtual void SetDefaultValues() 
		{
		}

		public override string ToString()
		{
			Object LockThis = MonitorEnter("ToString");
			try
			{
				string Output = "";
				// Uses the SituationId, or SObjectID while SituationId is null. For example,
				// SituationId 7 gives "7".
				Output += (this.m_TUserSituationEntry.m_SituationId_Is_Null==true) ? this.SObjectID.ToString() : this.m_TUserSituationEntry.m_SituationId.ToString();
				return Output;
			}
			finally
			{
				MonitorExit(LockThis);
			}
		}

		public virtual UserSituationEntry Clone()
		{
			Object LockThis = MonitorEnter("Clone");
			try
			{
				// The copy has no enum, no parent and an empty DataRowId. It therefore passes the
				// collection's Add check, which throws only for a parentless collection and a
				// non-empty DataRowId.
				UserSituationEntry newEntry = new UserSituationEntry();
				newEntry.m_TUserSituationEntry.m_SituationId_Is_Null = this.m_TUserSituationEntry.m_SituationId_Is_Null;
				newEntry.m_TUserSituationEntry.m_SituationId = this.m_TUserSituationEntry.m_SituationId;
				newEntry.m_TUserSituationEntry.m_UserId_Is_Null = this.m_TUserSituationEntry.m_UserId_Is_Null;
				newEntry.m_TUserSituationEntry.m_UserId = this.m_TUserSituationEntry.m_UserId;
				newEntry.m_TUserSituationEntry.m_Name_Is_Null = this.m_TUserSituationEntry.m_Name_Is_Null;
				newEntry.m_TUserSituationEntry.m_Name = this.m_TUserSituationEntry.m_Name;
				newEntry.m_TUserSituationEntry.m_Description_Is_Null = this.m_TUserSituationEntry.m_Description_Is_Null;
				newEntry.m_TUserSituationEntry.m_Description = this.m_TUserSituationEntry.m_Description;
				return newEntry;
			}
			finally
			{
				MonitorExit(LockThis);
			}
		}

		///<exclude/>
		public virtual string Verbose()
		{
			Object LockThis = MonitorEnter("Verbose");
			try
			{
				StringBuilder sb = new StringBuilder();
				// A set null flag prints DBNULL in place of the stored value, e.g. "SituationId:
				// DBNULL".
				if (this.m_TUserSituationEntry.m_SituationId_Is_Null)
					sb.AppendLine("SituationId: DBNULL"); 
				else
					sb.AppendLine("SituationId: " + this.m_TUserSituationEntry.m_SituationId.ToString()); 
				if (this.m_TUserSituationEntry.m_UserId_Is_Null)
					sb.AppendLine("UserId: DBNULL"); 
				else
					sb.AppendLine("UserId: " + this.m_TUserSituationEntry.m_UserId.ToString()); 
				if (this.m_TUserSituationEntry.m_Name_Is_Null)
					sb.AppendLine("Name: DBNULL"); 
				else
					sb.AppendLine("Name: " + this.m_TUserSituationEntry.m_Name.ToString()); 
				if (this.m_TUserSituationEntry.m_Description_Is_Null)
					sb.AppendLine("Description: DBNULL"); 
				else
					sb.AppendLine("Description: " + this.m_TUserSituationEntry.m_Description.ToString()); 
				return sb.ToString();
			}
			finally
			{
				MonitorExit(LockThis);
			}
		}

		#region IDisposable Members

		///<exclude/>
		public virtual void Dispose()
		{
			Object LockThis = MonitorEnter("Dispose");
			try
			{
				// The lock is taken before these references are cleared, so it is still released
				// by the mutex returned earlier.
				this.m_UserEnum = null;
				this.parentEntry = null;
				// With m_UserEnum now null, a non-empty DataRowId would make every later
				// MonitorEnter throw; resetting it keeps the disposed entry usable unlocked.
				this.m_TUserSituationEntry.m_DataRowId = System.Guid.Empty;
			}
			finally
			{
				MonitorExit(LockThis);
			}
		}

		#endregion

		#region Thread lock methods

		///<exclude/>
		internal virtual Object MonitorEnter(string methodName)
		{
			// The collection's MonitorEnter also locks on m_UserEnum, so one lock serializes an
			// enum, its collection and its entries. Monitor is reentrant, so a collection method
			// holding it, such as CopyFrom calling Clone, can enter again.
			Object mutex = m_UserEnum;
			///if the mutex is null the object is not witin a collection hence
			///no parallel access can occur, only allow this in case of a new created object
			if (mutex == null)
			{
				// Without an enum, only entries with an empty DataRowId may proceed unlocked; any
				// other throws SSystemCodeException.
				if(this.m_TUserSituationEntry.m_DataRowId != System.Guid.Empty)
				{
					///Throw System Code Exception!
				    throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				}
				else
				   return null;
			}

			Monitor.Enter(mutex);
			return mutex;
		}

		///<exclude/>
		internal virtual void MonitorExit(Object mutex)
		{
			// A null mutex means MonitorEnter took no lock, so there is nothing to release.
			if (mutex != null)
			{
				Monitor.Exit(mutex);
			}
		}
		#endregion
		#endregion

	}

	#endregion
}
