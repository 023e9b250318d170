using System;
using System.Security.Permissions;
using System.Text;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorroTia.CSSecurity;
using TRoleEntry = TorveRia.WSSecurity.TRoleEnum.TRoleEntry;
using TorveRia.WSSecurity;
using System.Threading;

namespace TorveRia.Proxies.Security
{
	/// <summary>
	/// This class implements a base object.
	/// Derived classes can add properties to this class.
	/// The added properties can be mapped to a transport struct,
	/// this way it is possible to expose this class in a proxy enum object.
	/// </summary>
	public class RoleEntryBase:SUpdateObject,IDisposable
	{
		/// <summary>
		/// Transport struct sent to and from the service; every nullable field has a separate
		/// _Is_Null flag that decides whether its value counts.
		/// </summary>
		internal TRoleEntry m_TRoleEntry;
		/// <summary>
		/// The owning enum object doubles as the lock for all accessors; null for stand-alone
		/// entries.
		/// </summary>
		internal RoleEnum m_RoleEnum;
		private RoleMemberEntryCollection m_RoleMemberEntryCollection;
		#region virtual properties
		
		/// <summary>
		/// Provides access to RoleMemberEntryCollection.
		/// </summary>
		public virtual RoleMemberEntryCollection RoleMemberEntryCollection
		{
			get
			{
				object mutex = MonitorEnter("RoleMemberEntryCollection,Get");
				try
				{
					return m_RoleMemberEntryCollection;;;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		
		
		/// <summary>
		/// Provides access to RoleID.
		/// </summary>
		public virtual Int32 RoleID
		{
			get
			{
				object mutex = MonitorEnter("RoleID,Get");
				try
				{
					return m_TRoleEntry.m_RoleID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		/// <summary>
		/// Checks if the provided value is to null.
		/// </summary>
		public virtual Boolean IsRoleIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsRoleIDNull,Get");
				try
				{
					return m_TRoleEntry.m_RoleID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		
		
		/// <summary>
		/// Provides access to Name.
		/// </summary>
		public virtual String Name
		{
			get
			{
				object mutex = MonitorEnter("Name,Get");
				try
				{
					return m_TRoleEntry.m_Name;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("Name,Set");
				try
				{
					// Null is rejected here so the flag and the value cannot disagree; clearing
					// goes through a SetXxxNull method.
					if(value == null)throw new SBaseException("Use SetNull() Method");
					m_TRoleEntry.m_Name = value;
					m_TRoleEntry.m_Name_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		/// <summary>
		/// Checks if the provided value is to null.
		/// </summary>
		public virtual Boolean IsNameNull
		{
			get
			{
				object mutex = MonitorEnter("IsNameNull,Get");
				try
				{
					return m_TRoleEntry.m_Name_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		
		
		/// <summary>
		/// Provides access to DisplayName.
		/// </summary>
		public virtual String DisplayName
		{
			get
			{
				object mutex = MonitorEnter("DisplayName,Get");
				try
				{
					return m_TRoleEntry.m_DisplayName;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("DisplayName,Set");
				try
				{
					if(value == null)throw new SBaseException("Use SetNull() Method");
					m_TRoleEntry.m_DisplayName = value;
					m_TRoleEntry.m_DisplayName_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		/// <summary>
		/// Checks if the provided value is to null.
		/// </summary>
		public virtual Boolean IsDisplayNameNull
		{
			get
			{
				object mutex = MonitorEnter("IsDisplayNameNull,Get");
				try
				{
					return m_TRoleEntry.m_DisplayName_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		
		
		/// <summary>
		/// Provides access to Description.
		/// </summary>
		public virtual String Description
		{
			get
			{
				object mutex = MonitorEnter("Description,Get");
				try
				{
					return m_TRoleEntry.m_Description;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("Description,Set");
				try
				{
					if(value == null)throw new SBaseException("Use SetNull() Method");
					m_TRoleEntry.m_Description = value;
					m_TRoleEntry.m_Description_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		/// <summary>
		/// Checks if the provided value is to null.
		/// </summary>
		public virtual Boolean IsDescriptionNull
		{
			get
			{
				object mutex = MonitorEnter("IsDescriptionNull,Get");
				try
				{
					return m_TRoleEntry.m_Description_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		
		
		/// <summary>
		/// Provides access to Hidden.
		/// </summary>
		public virtual Boolean Hidden
		{
			get
			{
				object mutex = MonitorEnter("Hidden,Get");
				try
				{
					return m_TRoleEntry.m_Hidden;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("Hidden,Set");
				try
				{
					// Assigning a value always clears the null flag, so a set after SetHiddenNull
					// makes the field valid again.
					m_TRoleEntry.m_Hidden = value;
					m_TRoleEntry.m_Hidden_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		/// <summary>
		/// Checks if the provided value is to null.
		/// </summary>
		public virtual Boolean IsHiddenNull
		{
			get
			{
				object mutex = MonitorEnter("IsHiddenNull,Get");
				try
				{
					return m_TRoleEntry.m_Hidden_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		
		
		#endregion
		internal virtual TRoleEntry TRoleEntry{get{return m_TRoleEntry;}}

		/// <summary>
		/// Number of the proxy this entry belongs to, 0 if it is not part of an enum object.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				// A stand-alone entry reports 0.
				if(m_RoleEnum == null)return 0;
				return m_RoleEnum.ProxyNumber;
			}
		}
		
		/// <summary>
		/// Empty Constructor needed for proxy class serialization.
		/// </summary>
		public RoleEntryBase()
		{
			m_RoleEnum = null;
			SetTransportObject(new TRoleEntry());
			// All fields start as null so that validation and Verbose treat a fresh entry as
			// having no data until values are set.
			m_TRoleEntry.m_RoleID_Is_Null = true;
			m_TRoleEntry.m_Name_Is_Null = true;
			m_TRoleEntry.m_DisplayName_Is_Null = true;
			m_TRoleEntry.m_Description_Is_Null = true;
			m_TRoleEntry.m_Hidden_Is_Null = true;
			// An empty row id marks the entry as not bound to a stored row, which lets
			// MonitorEnter run without a lock.
			m_TRoleEntry.m_DataRowId = Guid.Empty;
			// Runs last so overrides in derived classes see the transport object already set up.
			SetDefaultValues();
		}
		internal RoleEntryBase(RoleEnum RoleEnum, TRoleEntry TEntry)
		{
			m_RoleEnum = RoleEnum;
			SetTransportObject(TEntry);
		}

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ModuleProxy,typeof(RoleEntry));
		#region Mutex and Locking functions
		internal virtual object MonitorEnter(string methodName)
		{
			// Locking on the enum serializes access across all entries of the same enum object.
			object mutex = m_RoleEnum;
			if (mutex == null)
			{
				// An entry that has a row id but no enum is treated as an error rather than being
				// accessed unlocked.
				if (m_TRoleEntry.m_DataRowId != Guid.Empty)
				{
					throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				}
				// Returning null tells MonitorExit that no lock was taken.
				return null;
			}
			Monitor.Enter(mutex);
			return mutex;
		}
		internal virtual void MonitorExit(object mutex)
		{
			if(mutex ==null)return;
			Monitor.Exit(mutex);
		}
		#endregion
		internal virtual void SetTransportObject(TRoleEntry TEntry)
		{
			this.m_TRoleEntry = TEntry;
			// Gives the transport an empty member enum with zero-length arrays, so the member
			// collection is built with no missing arrays.
			if (this.m_TRoleEntry.m_TRoleMemberEnum == null)
			{
				this.m_TRoleEntry.m_TRoleMemberEnum = new TRoleMemberEnum();
				this.m_TRoleEntry.m_TRoleMemberEnum.RoleMemberEntries = new TRoleMemberEnum.TRoleMemberEntry[0];
				this.m_TRoleEntry.m_TRoleMemberEnum.RoleMemberDeletedEntries = new TRoleMemberEnum.TRoleMemberEntry[0];
			}
			// The previous member collection is disposed before replacement; on the first call it
			// is still null.
			if (this.RoleMemberEntryCollection != null)
			{
				this.RoleMemberEntryCollection.Dispose();
			}
			// The cast requires every instance to be a RoleEntry; constructing a bare
			// RoleEntryBase would throw here.
			this.m_RoleMemberEntryCollection = new RoleMemberEntryCollection((RoleEntry)this, this.m_RoleEnum, this.m_TRoleEntry.m_TRoleMemberEnum.RoleMemberEntries);
		}
		/// <summary>
		/// Returned from proxy set operations.
		/// </summary>
		/// <param name="validateAndSave"></param>
		public override void Update(bool validateAndSave)
		{
			object mutex = MonitorEnter("Update");
			try
			{
				if(validateAndSave == true)
				{
					// Validation happens before the member collection is written back, so a
					// missing Name leaves the transport unchanged.
					ValidateNotNullMembers();
				}
				// Member edits live in the collection and must be copied into the transport before
				// the enum sends it.
				m_TRoleEntry.m_TRoleMemberEnum = this.RoleMemberEntryCollection.asTEntryEnum();
			   
				// The members are already written back even when this throws for a stand-alone
				// entry.
				if(m_RoleEnum == null)throw new SBaseException("EntryObject is not part of an EnumObject.");
				try
				{
					m_RoleEnum.Update((RoleEntry)this, validateAndSave);
				}
				catch(Exception)
				{
					// Only a validating save is reverted; a non-validating update that fails is
					// just rethrown.
					if(validateAndSave == true)
					{
						// revert to previous values.
						m_RoleEnum.Update((RoleEntry)this, false);
					}
					throw;
				}

			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// Sets DisplayName to null.
		/// </summary>
		public virtual void SetDisplayNameNull()
		{
			object mutex = MonitorEnter("SetDisplayNameNull");
			try
			{
				m_TRoleEntry.m_DisplayName_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// Sets Description to null.
		/// </summary>
		public virtual void SetDescriptionNull()
		{
			object mutex = MonitorEnter("SetDescriptionNull");
			try
			{
				m_TRoleEntry.m_Description_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// Sets Hidden to null.
		/// </summary>
		public virtual void SetHiddenNull()
		{
			object mutex = MonitorEnter("SetHiddenNull");
			try
			{
				m_TRoleEntry.m_Hidden_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// Copys the entry data from parameter entry to this object.
		/// </summary>
		/// <param name="entry"></param>
		public virtual void ApplyData(RoleEntry entry)
		{
			object mutex = MonitorEnter("ApplyData");
			try
			{
				// RoleID and the row id are not copied, so the target keeps its own identity.
				this.m_TRoleEntry.m_Name_Is_Null = entry.m_TRoleEntry.m_Name_Is_Null;
				this.m_TRoleEntry.m_Name = entry.m_TRoleEntry.m_Name;
				this.m_TRoleEntry.m_DisplayName_Is_Null = entry.m_TRoleEntry.m_DisplayName_Is_Null;
				this.m_TRoleEntry.m_DisplayName = entry.m_TRoleEntry.m_DisplayName;
				this.m_TRoleEntry.m_Description_Is_Null = entry.m_TRoleEntry.m_Description_Is_Null;
				this.m_TRoleEntry.m_Description = entry.m_TRoleEntry.m_Description;
				this.m_TRoleEntry.m_Hidden_Is_Null = entry.m_TRoleEntry.m_Hidden_Is_Null;
				this.m_TRoleEntry.m_Hidden = entry.m_TRoleEntry.m_Hidden;
				// Copying members into the existing collection keeps references held by callers
				// valid.
				this.RoleMemberEntryCollection.CopyFrom(entry.RoleMemberEntryCollection);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// This method checks the entry data and throws
		/// an exception if a mandatory value is null.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			object mutex = MonitorEnter("ValidateNotNullMembers");
			try
			{
				// Name is the only mandatory field checked here.
				if(m_TRoleEntry.m_Name_Is_Null)throw new SConfigDataException(SMessageResources.EEntry_Data_Not_Valid,new object[]{"Name"});
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		internal static void fillTransportObjectsCollections(TRoleEntry tEntry,RoleEntry Entry)
		{
			tEntry.m_TRoleMemberEnum = Entry.RoleMemberEntryCollection.asTEntryEnum();
		}

		/// <summary>
		/// This method is called from the base constructor.
		/// You can change the base initialization by
		/// modifying this method in derived classes.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// No base class code present.
		}
		/// <summary>
		/// Returns a cultur-specific string representing the current object.
		/// </summary>
		public override string ToString()
		{
			object mutex = MonitorEnter("ToString");
			try
			{
				String strReturned = "";
				if(m_TRoleEntry.m_RoleID_Is_Null)
				{
					// Without a RoleID, e.g. before the first save, the base object id is shown
					// instead.
					strReturned += base.SObjectID.ToString();
				}
				else
				{
					strReturned += m_TRoleEntry.m_RoleID.ToString();
				}
				return strReturned;;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// Clones all data contained in a new created object.
		/// Only proxy instance independent data is returned in the new object:
		///   M_RoleEnum=null
		///   TransId=null
		/// </summary>
		/// <returns></returns>
		public virtual RoleEntry Clone()
		{
			object mutex = MonitorEnter("Clone");
			try
			{
				// The new entry has no enum and an empty row id, so its accessors run without
				// locking.
				RoleEntry CloneReturned = new RoleEntry();
				CloneReturned.m_TRoleEntry.m_RoleID_Is_Null = this.m_TRoleEntry.m_RoleID_Is_Null;
				CloneReturned.m_TRoleEntry.m_RoleID = this.m_TRoleEntry.m_RoleID;
				CloneReturned.m_TRoleEntry.m_Name_Is_Null = this.m_TRoleEntry.m_Name_Is_Null;
				CloneReturned.m_TRoleEntry.m_Name = this.m_TRoleEntry.m_Name;
				CloneReturned.m_TRoleEntry.m_DisplayName_Is_Null = this.m_TRoleEntry.m_DisplayName_Is_Null;
				CloneReturned.m_TRoleEntry.m_DisplayName = this.m_TRoleEntry.m_DisplayName;
				CloneReturned.m_TRoleEntry.m_Description_Is_Null = this.m_TRoleEntry.m_Description_Is_Null;
				CloneReturned.m_TRoleEntry.m_Description = this.m_TRoleEntry.m_Description;
				CloneReturned.m_TRoleEntry.m_Hidden_Is_Null = this.m_TRoleEntry.m_Hidden_Is_Null;
				CloneReturned.m_TRoleEntry.m_Hidden = this.m_TRoleEntry.m_Hidden;
				// Members are copied into the clone's own collection, not shared with this entry.
				CloneReturned.RoleMemberEntryCollection.CopyFrom(this.RoleMemberEntryCollection);
				return CloneReturned;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Returns the entry in verbose human readable form.
		/// </summary>
		public virtual string Verbose()
		{
			object mutex = MonitorEnter("Verbose");
			try
			{
				StringBuilder buffer = new StringBuilder();
				if(m_TRoleEntry.m_RoleID_Is_Null)
				{
					// Null fields print as "DBNULL" to tell them apart from an empty string.
					buffer.AppendLine("RoleID: DBNULL");
				}
				else
				{
					buffer.AppendLine("RoleID: "+m_TRoleEntry.m_RoleID.ToString());
				}
				if(m_TRoleEntry.m_Name_Is_Null)
				{
					buffer.AppendLine("Name: DBNULL");
				}
				else
				{
					buffer.AppendLine("Name: "+m_TRoleEntry.m_Name.ToString());
				}
				if(m_TRoleEntry.m_DisplayName_Is_Null)
				{
					buffer.AppendLine("DisplayName: DBNULL");
				}
				else
				{
					buffer.AppendLine("DisplayName: "+m_TRoleEntry.m_DisplayName.ToString());
				}
				if(m_TRoleEntry.m_Description_Is_Null)
				{
					buffer.AppendLine("Description: DBNULL");
				}
				else
				{
					buffer.AppendLine("Description: "+m_TRoleEntry.m_Description.ToString());
				}
				if(m_TRoleEntry.m_Hidden_Is_Null)
				{
					buffer.AppendLine("Hidden: DBNULL");
				}
				else
				{
					buffer.AppendLine("Hidden: "+m_TRoleEntry.m_Hidden.ToString());
				}
				return buffer.ToString();
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		#region IDisposable Members

		public virtual void  Dispose()
		{
			object mutex = MonitorEnter("Dispose");
			try
			{
				// The enum is cleared before the row id; with both reset, later accessor calls
				// take no lock and do not throw.
				m_RoleEnum = null;
				m_TRoleEntry.m_DataRowId = Guid.Empty;
				this.RoleMemberEntryCollection.Dispose();
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
	
		#endregion
	}
}
