using System;
using System.Text;
using System.Security.Principal;
using System.Runtime.InteropServices;
using TorroTia;
using TorveRia.Proxies;
using TorveRia.Proxies.Users;
using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.Users
{
	public class SignalRelationEntry : SObject, System.IDisposable
	{
		//trace class
		protected static TorroTia.Tracing.STraceInfo ClassTrace = new STraceInfo(TorroTia.Tracing.TraceModules.MOD_PROXIES, typeof(SignalRelationEntry));

		/// <summary>
		/// attr: internal:TorveRia.WSUser.TSignalRelationEnum.TSignalRelationEntry
		/// internal member transportobject
		/// </summary>
		internal TorveRia.WSUser.TSignalRelationEnum.TSignalRelationEntry m_TSignalRelationEntry;

		/// <summary>
		/// attr: internal:UserEntry
		/// internal Reference to ParentEntry
		/// </summary>
		internal UserEntry parentEntry = null;

		/// <summary>
		/// internal member enum
		/// </summary>
		internal UserEnum m_UserEnum = null;

		#region constructors
        /// <summary>
		/// return a new SignalRelationEntry with default values
		/// </summary>
		public SignalRelationEntry() : 
			base()
		{
			// All null flags are set to true before SetDefaultValues runs, so a field counts as
			// set only if a default assigns it. The empty DataRowId lets this detached entry use
			// MonitorEnter without an enum.
			SetTransportObject(new TorveRia.WSUser.TSignalRelationEnum.TSignalRelationEntry() );
			this.m_TSignalRelationEntry.m_SigRelID_Is_Null = true;
			this.m_TSignalRelationEntry.m_UserId_Is_Null = true;
			this.m_TSignalRelationEntry.m_GroupId_Is_Null = true;
			this.m_TSignalRelationEntry.m_Type_Is_Null = true;
			this.m_TSignalRelationEntry.m_SignalToUserId_Is_Null = true;
			this.m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = true;
			this.m_TSignalRelationEntry.m_SignalToSiteId_Is_Null = true;
			this.m_TSignalRelationEntry.m_SiteId_Is_Null = true;
			//init data rowId
			this.m_TSignalRelationEntry.m_DataRowId = System.Guid.Empty;
			// This runs last so that any default it assigns clears the null flag set just above.
			SetDefaultValues();
		}

		/// <summary>
		/// internal CTOR
		/// </summary>
		/// <param name="inUserEnum">the enum</param>
		/// <param name="TEntry">the enum entry</param>
		internal SignalRelationEntry(UserEnum inUserEnum, TorveRia.WSUser.TSignalRelationEnum.TSignalRelationEntry TEntry) : 
			base()
		{
			// The enum is stored before anything else so that later calls lock on it. The
			// transport entry is taken as given, and its null flags and DataRowId are not reset.
			m_UserEnum = inUserEnum;
			SetTransportObject(TEntry);
		}

        #endregion

        #region internal methodes. Should only used internal by proxy and manager.
        /// <summary>
		/// internal only
		/// </summary>
		internal virtual TorveRia.WSUser.TSignalRelationEnum.TSignalRelationEntry TSignalRelationsEntry
		{
			get
			{
				return m_TSignalRelationEntry;
			}
		}
		/// <summary>
		/// ParentEntry
		/// info: 
		/// back reference to Parententry
		/// </summary>
		public virtual UserEntry ParentEntry
			{
				get
				{
					Object mutex = MonitorEnter("ParentEntry,Get");
					try
					{
						return this.parentEntry;
					}
					finally
					{
						MonitorExit(mutex);
					}
					
				} //end get
				
			} //End Property ParentEntry


		/// <summary>
		/// ProxyNumber
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				// A detached entry, one with no enum, reports 0.
				if(m_UserEnum == null) return 0;
				return m_UserEnum.ProxyNumber;
			}
		}
		#endregion


		public virtual int SigRelID
		{
			get
			{
				Object mutex = MonitorEnter("SigRelID,Get");
				try
				{
					return this.m_TSignalRelationEntry.m_SigRelID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Get
			
		} //End Property SigRelID

		/// <summary>
		/// test if SigRelID is null
		/// </summary>
		public virtual bool IsSigRelIDNull
		{
			get
			{
				Object mutex = MonitorEnter("IsSigRelIDNull,Get");
				try
				{
					return this.m_TSignalRelationEntry.m_SigRelID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Get
			
		} //End Property IsSigRelIDNull

		public virtual int UserId
		{
			get
			{
				Object mutex = MonitorEnter("UserId,Get");
				try
				{
					return this.m_TSignalRelationEntry.m_UserId;
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Get
			// Every setter also clears the matching null flag, so assigning any value, including
			// 0, marks the field as present.
			set
			{
				Object mutex = MonitorEnter("UserId,Set");

				try
				{
					this.m_TSignalRelationEntry.m_UserId = value;
					this.m_TSignalRelationEntry.m_UserId_Is_Null = false; //set ist not null
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Set

		} //End Property UserId

		/// <summary>
		/// test if UserId is null
		/// </summary>
		public virtual bool IsUserIdNull
		{
			get
			{
				Object mutex = MonitorEnter("IsUserIdNull,Get");
				try
				{
					return this.m_TSignalRelationEntry.m_UserId_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Get
			
		} //End Property IsUserIdNull
		public virtual int GroupId
		{
			get
			{
				Object mutex = MonitorEnter("GroupId,Get");
				try
				{
					return this.m_TSignalRelationEntry.m_GroupId;
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Get
			set
			{
				Object mutex = MonitorEnter("GroupId,Set");

				try
				{
					this.m_TSignalRelationEntry.m_GroupId = value;
					this.m_TSignalRelationEntry.m_GroupId_Is_Null = false; //set ist not null
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Set

		} //End Property GroupId

		/// <summary>
		/// test if GroupId is null
		/// </summary>
		public virtual bool IsGroupIdNull
		{
			get
			{
				Object mutex = MonitorEnter("IsGroupIdNull,Get");
				try
				{
					return this.m_TSignalRelationEntry.m_GroupId_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Get
			
		} //End Property IsGroupIdNull
		public virtual SignalType Type
		{
			get
			{
				Object mutex = MonitorEnter("Type,Get");
				try
				{
					// The stored int is cast straight to SignalType. An int with no matching enum
					// member still comes back as that number.
					return (SignalType) this.m_TSignalRelationEntry.m_Type;
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Get
			set
			{
				Object mutex = MonitorEnter("Type,Set");

				try
				{
					// Type is stored as its int value in the transport object.
					this.m_TSignalRelationEntry.m_Type = (int) value;
					this.m_TSignalRelationEntry.m_Type_Is_Null = false; //set ist not null
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Set

		} //End Property Type

		/// <summary>
		/// test if Type is null
		/// </summary>
		public virtual bool IsTypeNull
		{
			get
			{
				Object mutex = MonitorEnter("IsTypeNull,Get");
				try
				{
					return this.m_TSignalRelationEntry.m_Type_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Get
			
		} //End Property IsTypeNull
		public virtual int SignalToUserId
		{
			get
			{
				Object mutex = MonitorEnter("SignalToUserId,Get");
				try
				{
					return this.m_TSignalRelationEntry.m_SignalToUserId;
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Get
			set
			{
				Object mutex = MonitorEnter("SignalToUserId,Set");

				try
				{
					this.m_TSignalRelationEntry.m_SignalToUserId = value;
					this.m_TSignalRelationEntry.m_SignalToUserId_Is_Null = false; //set ist not null
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Set

		} //End Property SignalToUserId

		/// <summary>
		/// test if SignalToUserId is null
		/// </summary>
		public virtual bool IsSignalToUserIdNull
		{
			get
			{
				Object mutex = MonitorEnter("IsSignalToUserIdNull,Get");
				try
				{
					return this.m_TSignalRelationEntry.m_SignalToUserId_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Get
			
		} //End Property IsSignalToUserIdNull
		public virtual int SignalToGroupId
		{
			get
			{
				Object mutex = MonitorEnter("SignalToGroupId,Get");
				try
				{
					return this.m_TSignalRelationEntry.m_SignalToGroupId;
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Get
			set
			{
				Object mutex = MonitorEnter("SignalToGroupId,Set");

				try
				{
					this.m_TSignalRelationEntry.m_SignalToGroupId = value;
					this.m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = false; //set ist not null
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Set

		} //End Property SignalToGroupId

		/// <summary>
		/// test if SignalToGroupId is null
		/// </summary>
		public virtual bool IsSignalToGroupIdNull
		{
			get
			{
				Object mutex = MonitorEnter("IsSignalToGroupIdNull,Get");
				try
				{
					return this.m_TSignalRelationEntry.m_SignalToGroupId_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Get
			
		} //End Property IsSignalToGroupIdNull
		public virtual int SignalToSiteId
		{
			get
			{
				Object mutex = MonitorEnter("SignalToSiteId,Get");
				try
				{
					return this.m_TSignalRelationEntry.m_SignalToSiteId;
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Get
			set
			{
				Object mutex = MonitorEnter("SignalToSiteId,Set");

				try
				{
					this.m_TSignalRelationEntry.m_SignalToSiteId = value;
					this.m_TSignalRelationEntry.m_SignalToSiteId_Is_Null = false; //set ist not null
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Set

		} //End Property SignalToSiteId

		/// <summary>
		/// test if SignalToSiteId is null
		/// </summary>
		public virtual bool IsSignalToSiteIdNull
		{
			get
			{
				Object mutex = MonitorEnter("IsSignalToSiteIdNull,Get");
				try
				{
					return this.m_TSignalRelationEntry.m_SignalToSiteId_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Get
			
		} //End Property IsSignalToSiteIdNull
		public virtual int SiteId
		{
			get
			{
				Object mutex = MonitorEnter("SiteId,Get");
				try
				{
					return this.m_TSignalRelationEntry.m_SiteId;
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Get
			set
			{
				Object mutex = MonitorEnter("SiteId,Set");

				try
				{
					this.m_TSignalRelationEntry.m_SiteId = value;
					this.m_TSignalRelationEntry.m_SiteId_Is_Null = false; //set ist not null
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Set

		} //End Property SiteId

		/// <summary>
		/// test if SiteId is null
		/// </summary>
		public virtual bool IsSiteIdNull
		{
			get
			{
				Object mutex = MonitorEnter("IsSiteIdNull,Get");
				try
				{
					return this.m_TSignalRelationEntry.m_SiteId_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			} //End Get
			
		} //End Property IsSiteIdNull

		/// <summary>
		/// internal method
		/// </summary>
		/// <param name="TEntry">the entry to set</param>
		internal virtual void SetTransportObject(TorveRia.WSUser.TSignalRelationEnum.TSignalRelationEntry TEntry)
		{
			this.m_TSignalRelationEntry = TEntry;
		}

		/// <summary>
		/// set UserId to DBNull
		/// </summary>
		public virtual void SetUserIdNull()
		{
			Object mutex = MonitorEnter("SetUserIdNull");		
			try
			{
				// Only the flag changes and the old number stays in the field. UserId still
				// returns that number, so callers must check IsUserIdNull first. The same holds
				// for the other SetXNull methods.
				this.m_TSignalRelationEntry.m_UserId_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// set GroupId to DBNull
		/// </summary>
		public virtual void SetGroupIdNull()
		{
			Object mutex = MonitorEnter("SetGroupIdNull");		
			try
			{
				this.m_TSignalRelationEntry.m_GroupId_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// set SignalToUserId to DBNull
		/// </summary>
		public virtual void SetSignalToUserIdNull()
		{
			Object mutex = MonitorEnter("SetSignalToUserIdNull");		
			try
			{
				this.m_TSignalRelationEntry.m_SignalToUserId_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// set SignalToGroupId to DBNull
		/// </summary>
		public virtual void SetSignalToGroupIdNull()
		{
			Object mutex = MonitorEnter("SetSignalToGroupIdNull");		
			try
			{
				this.m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// overwrite entry with data from entry
		/// </summary>
		/// <param name="entry">entry to overwrite</param>
		public virtual void ApplyData(SignalRelationEntry entry)
		{
			// Only this entry's lock is taken. The source entry's fields are read under whatever
			// lock its own enum provides, which is none here.
			Object mutex = MonitorEnter("ApplyData");
			try
			{
				//apply user part
				this.m_TSignalRelationEntry.m_UserId_Is_Null = entry.m_TSignalRelationEntry.m_UserId_Is_Null;
				this.m_TSignalRelationEntry.m_UserId = entry.m_TSignalRelationEntry.m_UserId;
				//apply group part
				this.m_TSignalRelationEntry.m_GroupId_Is_Null = entry.m_TSignalRelationEntry.m_GroupId_Is_Null;
				this.m_TSignalRelationEntry.m_GroupId = entry.m_TSignalRelationEntry.m_GroupId;
				//apply Type part
				this.m_TSignalRelationEntry.m_Type_Is_Null = entry.m_TSignalRelationEntry.m_Type_Is_Null;
				this.m_TSignalRelationEntry.m_Type = entry.m_TSignalRelationEntry.m_Type;
				//apply SignalToUserId part
				this.m_TSignalRelationEntry.m_SignalToUserId_Is_Null = entry.m_TSignalRelationEntry.m_SignalToUserId_Is_Null;
				this.m_TSignalRelationEntry.m_SignalToUserId = entry.m_TSignalRelationEntry.m_SignalToUserId;
				//apply SignalToGroupId part
				this.m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = entry.m_TSignalRelationEntry.m_SignalToGroupId_Is_Null;
				this.m_TSignalRelationEntry.m_SignalToGroupId = entry.m_TSignalRelationEntry.m_SignalToGroupId;
				//apply SignalToSiteId part
				this.m_TSignalRelationEntry.m_SignalToSiteId_Is_Null = entry.m_TSignalRelationEntry.m_SignalToSiteId_Is_Null;
				this.m_TSignalRelationEntry.m_SignalToSiteId = entry.m_TSignalRelationEntry.m_SignalToSiteId;
				//apply SiteId part
				this.m_TSignalRelationEntry.m_SiteId_Is_Null = entry.m_TSignalRelationEntry.m_SiteId_Is_Null;
				this.m_TSignalRelationEntry.m_SiteId = entry.m_TSignalRelationEntry.m_SiteId;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// validate notnull members and throw exception
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			Object mutex = MonitorEnter("ValidateNotNullMembers");
			try
			{
				// Type, SignalToSiteId and SiteId are the required fields, checked in that order,
				// and the first one missing throws. UserId is not checked here because
				// asTEntryEnum fills it in from the parent before validating.
				if(this.m_TSignalRelationEntry.m_Type_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.MessageMemberIsNull, "Type");
				}
				if(this.m_TSignalRelationEntry.m_SignalToSiteId_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.MessageMemberIsNull, "SignalToSiteId");
				}
				if(this.m_TSignalRelationEntry.m_SiteId_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.MessageMemberIsNull, "SiteId");
				}
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public virtual void SetDefaultValues()
		{

		}

		/// <summary>
		/// create a string representaion of this entry
		/// </summary>
		public override string ToString()
		{
			Object mutex = MonitorEnter("ToString");
			try
			{
				string ret = "";
				// A relation with no SigRelID yet, such as a new unsaved entry, shows its
				// SObjectID instead. Either way the result is a bare number string.
				if(this.m_TSignalRelationEntry.m_SigRelID_Is_Null)
				{
					ret += SObjectID.ToString();
				}
				else
				{
					ret += this.m_TSignalRelationEntry.m_SigRelID.ToString();
				}
				return ret;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// create a copy from this entry and return it
		/// </summary>
		public virtual SignalRelationEntry Clone()
		{
			Object mutex = MonitorEnter("Clone");
			try
			{
				// The copy is detached. It has no enum, no parent and an empty DataRowId, so it
				// locks nothing until it is added to a collection. Unlike ApplyData, it keeps
				// SigRelID.
				SignalRelationEntry copy = new SignalRelationEntry();
				copy.m_TSignalRelationEntry.m_SigRelID_Is_Null = this.m_TSignalRelationEntry.m_SigRelID_Is_Null;
				copy.m_TSignalRelationEntry.m_SigRelID = this.m_TSignalRelationEntry.m_SigRelID;		
				copy.m_TSignalRelationEntry.m_UserId_Is_Null = this.m_TSignalRelationEntry.m_UserId_Is_Null;
				copy.m_TSignalRelationEntry.m_UserId = this.m_TSignalRelationEntry.m_UserId;		
				copy.m_TSignalRelationEntry.m_GroupId_Is_Null = this.m_TSignalRelationEntry.m_GroupId_Is_Null;
				copy.m_TSignalRelationEntry.m_GroupId = this.m_TSignalRelationEntry.m_GroupId;		
				copy.m_TSignalRelationEntry.m_Type_Is_Null = this.m_TSignalRelationEntry.m_Type_Is_Null;
				copy.m_TSignalRelationEntry.m_Type = this.m_TSignalRelationEntry.m_Type;		
				copy.m_TSignalRelationEntry.m_SignalToUserId_Is_Null = this.m_TSignalRelationEntry.m_SignalToUserId_Is_Null;
				copy.m_TSignalRelationEntry.m_SignalToUserId = this.m_TSignalRelationEntry.m_SignalToUserId;		
				copy.m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = this.m_TSignalRelationEntry.m_SignalToGroupId_Is_Null;
				copy.m_TSignalRelationEntry.m_SignalToGroupId = this.m_TSignalRelationEntry.m_SignalToGroupId;		
				copy.m_TSignalRelationEntry.m_SignalToSiteId_Is_Null = this.m_TSignalRelationEntry.m_SignalToSiteId_Is_Null;
				copy.m_TSignalRelationEntry.m_SignalToSiteId = this.m_TSignalRelationEntry.m_SignalToSiteId;		
				copy.m_TSignalRelationEntry.m_SiteId_Is_Null = this.m_TSignalRelationEntry.m_SiteId_Is_Null;
				copy.m_TSignalRelationEntry.m_SiteId = this.m_TSignalRelationEntry.m_SiteId;		
				return copy;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// create a verbose string representation of this entry
		/// </summary>
		public virtual string Verbose()
		{
            Object mutex = MonitorEnter("Verbose");
			try
			{
				StringBuilder retSB = new StringBuilder();
				// A field whose null flag is set prints as DBNULL, not as its stored number.
				if(this.m_TSignalRelationEntry.m_SigRelID_Is_Null)
				{
					retSB.AppendLine("SigRelID: DBNULL");
				}
				else
				{
					retSB.AppendLine("SigRelID: " + this.m_TSignalRelationEntry.m_SigRelID.ToString());
				}
				if(this.m_TSignalRelationEntry.m_UserId_Is_Null)
				{
					retSB.AppendLine("UserId: DBNULL");
				}
				else
				{
					retSB.AppendLine("UserId: " + this.m_TSignalRelationEntry.m_UserId.ToString());
				}
				if(this.m_TSignalRelationEntry.m_GroupId_Is_Null)
				{
					retSB.AppendLine("GroupId: DBNULL");
				}
				else
				{
					retSB.AppendLine("GroupId: " + this.m_TSignalRelationEntry.m_GroupId.ToString());
				}
				if(this.m_TSignalRelationEntry.m_Type_Is_Null)
				{
					retSB.AppendLine("Type: DBNULL");
				}
				else
				{
					retSB.AppendLine("Type: " + this.m_TSignalRelationEntry.m_Type.ToString());
				}
				if(this.m_TSignalRelationEntry.m_SignalToUserId_Is_Null)
				{
					retSB.AppendLine("SignalToUserId: DBNULL");
				}
				else
				{
					retSB.AppendLine("SignalToUserId: " + this.m_TSignalRelationEntry.m_SignalToUserId.ToString());
				}
				if(this.m_TSignalRelationEntry.m_SignalToGroupId_Is_Null)
				{
					retSB.AppendLine("SignalToGroupId: DBNULL");
				}
				else
				{
					retSB.AppendLine("SignalToGroupId: " + this.m_TSignalRelationEntry.m_SignalToGroupId.ToString());
				}
				if(this.m_TSignalRelationEntry.m_SignalToSiteId_Is_Null)
				{
					retSB.AppendLine("SignalToSiteId: DBNULL");
				}
				else
				{
					retSB.AppendLine("SignalToSiteId: " + this.m_TSignalRelationEntry.m_SignalToSiteId.ToString());
				}
				if(this.m_TSignalRelationEntry.m_SiteId_Is_Null)
				{
					retSB.AppendLine("SiteId: DBNULL");
				}
				else
				{
					retSB.AppendLine("SiteId: " + this.m_TSignalRelationEntry.m_SiteId.ToString());
				}
				return retSB.ToString();
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Dispose
		/// </summary>
		public virtual void Dispose()
		{
            // Clearing m_UserEnum here means later calls find no lock object. DataRowId is reset
            // to empty in the same step, so those later calls return null from MonitorEnter
            // instead of throwing. The exit below still releases the lock object captured on
            // entry.
            Object mutex = MonitorEnter("Dispose"); //This is a dangerous method. Syncronize with all other code. Even methods in this class.
			try
			{
				//delete not used inernal references
				this.m_UserEnum = null;
				this.parentEntry = null;
				this.m_TSignalRelationEntry.m_DataRowId = System.Guid.Empty;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		

        #region private methodes
		/// <summary>
		/// this is a wrapper for the enums monitor. Its a siple enter.
		/// This method should be used for all operations on this entry!
		/// </summary>
		/// <param name="methodName">method name for debug only</param>
		/// <returns>instance for exit. If null than no exit is needed</returns>
		internal virtual Object MonitorEnter(string methodName)
		{
			// The lock is the owning UserEnum, so every entry and collection attached to the same
			// enum shares one monitor. A null return means nothing was locked, and MonitorExit
			// must be handed that same value.
			Object mutex = m_UserEnum;
			if(mutex == null)
			{
				// A detached entry may run unlocked only while its DataRowId is empty. An entry
				// with a row id but no enum throws here, and that covers every property and
				// method, because they all enter through this method.
				if(this.m_TSignalRelationEntry.m_DataRowId != System.Guid.Empty) throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				return null;
			}
			System.Threading.Monitor.Enter(mutex);
			return mutex;
		}

		/// <summary>
		/// this is a wrapper for the enums monitor. Its a simple exit.
		/// This method should be used for all operations on this entry.
		/// </summary>
		/// <param name="mutex">the returnvalue from MonitorEnter. No need to be null checkt.</param>
		internal virtual void MonitorExit(Object mutex)
		{
			// A null mutex means MonitorEnter took no lock, so there is nothing to release.
			if(mutex == null) return;
			System.Threading.Monitor.Exit(mutex);
			return;
		}
		#endregion
	}

	public class SignalRelationEntryCollection : SArrayList
	{
		//trace class
		protected static TorroTia.Tracing.STraceInfo ClassTrace = new STraceInfo(TorroTia.Tracing.TraceModules.MOD_PROXIES, typeof(SignalRelationEntryCollection));
		private UserEntry parentEntry = null;
		/// <summary>
		/// internal member enum
		/// </summary>
		internal UserEnum m_UserEnum = null;

		#region constructors
		public SignalRelationEntryCollection(): 
			base()
		{
		}

		/// <summary>
		/// internal collection constructor that creates a new collection from array
		/// </summary>
		/// <param name="parentEntry">the parent entry for this filterrelations</param>
		/// <param name="tEntries">the array with the data</param>
		internal SignalRelationEntryCollection(UserEntry parentEntry, UserEnum m_UserEnum, TorveRia.WSUser.TSignalRelationEnum.TSignalRelationEntry[] tEntries): 
			base()
		{
			this.parentEntry = parentEntry;
            this.m_UserEnum = m_UserEnum;
            // tEntries must not be null. Each entry is bound to the enum here, and Add then gives
            // it this collection's parent.
            for(int Index = 0; Index < tEntries.Length; Index++)
			{
				this.Add(new SignalRelationEntry(m_UserEnum, tEntries[Index]));
			}
		}
		#endregion


		#region internal code. Should only used by manager and proxy
		/// <summary>
		/// ProxyNumber
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				// A collection with no enum reports 0.
				if(m_UserEnum == null) return 0;
				return m_UserEnum.ProxyNumber;
			}
		}
		#endregion


		/// <summary>
		/// indexer
		/// </summary>
		public virtual SignalRelationEntry this[int Index] 
		{ 
			get
			{
				
				Object mutex = MonitorEnter("this[int Index],Get");
				try
				{
					return	(SignalRelationEntry) getItem(Index); 
				}
				finally
				{
					MonitorExit(mutex);
				}
				
			}
			set
			{
				
				Object mutex = MonitorEnter("this[int Index],Set");
				try
				{
					// The parent is set after the item is stored, so replacing an item also
					// re-points its back reference.
					setItem(Index, value); 
					((SignalRelationEntry) List[Index]).parentEntry = parentEntry;
				}
				finally
				{
					MonitorExit(mutex);
				}
				
			}
		}

		/// <summary>
		/// internal method
		/// </summary>
		/// <returns>containing array of entries</returns>
		internal virtual TorveRia.WSUser.TSignalRelationEnum asTEntryEnum()
		{
			TorveRia.WSUser.TSignalRelationEnum TEntryEnum = new TorveRia.WSUser.TSignalRelationEnum();
			TEntryEnum.SignalRelationsEntries = new TorveRia.WSUser.TSignalRelationEnum.TSignalRelationEntry[this.Count];
			TEntryEnum.SignalRelationsDeletedEntries = new TorveRia.WSUser.TSignalRelationEnum.TSignalRelationEntry[this.RemovedObjects.Count];
            //fill in newList
            for (int Index=0; Index < this.Count; Index++)
			{
				TEntryEnum.SignalRelationsEntries[Index] = this[Index].TSignalRelationsEntry;
				//set parent id
				TEntryEnum.SignalRelationsEntries[Index].m_UserId = this.parentEntry.UserID; //set userid to relation
				TEntryEnum.SignalRelationsEntries[Index].m_UserId_Is_Null = false;
				// Validation runs after UserId has been written into the shared transport object.
				// If an entry throws, the entries before it have already been changed.
				this[Index].ValidateNotNullMembers();
			}
			//fill in deletedList
			for (int Index=0; Index < this.RemovedObjects.Count; Index++)
			{
				// Deleted entries come from RemovedObjects and get the parent's UserID, but they
				// are not validated.
				TEntryEnum.SignalRelationsDeletedEntries[Index] = ((SignalRelationEntry) RemovedObjects[Index]).TSignalRelationsEntry;
				TEntryEnum.SignalRelationsDeletedEntries[Index].m_UserId = this.parentEntry.UserID;
				TEntryEnum.SignalRelationsDeletedEntries[Index].m_UserId_Is_Null = false;
			}
			return TEntryEnum;
		}

		/// <summary>
		/// removes an entry.
		/// This method is sync so no Mutex is needed when using it in this manner.
		/// </summary>
		/// <param name="entry">the entry to remove</param>
		public virtual void Remove(SignalRelationEntry entry)
		{
			Object mutex = MonitorEnter("Remove");
			try
			{
				base.Remove(entry);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// adds an entry to this collection
		/// This method is sync so no Mutex is needed when using it in this manner.
		/// </summary>
		/// <param name="entry">the entry to add</param>
		public virtual void Add(SignalRelationEntry entry)
		{
			Object mutex = MonitorEnter("Add");
			try
			{
				//do some validate
				if(this.parentEntry == null && entry.m_TSignalRelationEntry.m_DataRowId != System.Guid.Empty)
				{
					throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				}
				//adde back ref
				entry.parentEntry = this.parentEntry; //set parentEntry
				//do add
				base.Add(entry);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// creates a deap copy of a collection and adds it to this
		/// </summary>
		/// <param name="sourceCol">the source collection</param>
		public virtual void CopyFrom(SignalRelationEntryCollection sourceCol)
		{
			Object mutex = MonitorEnter("CopyFrom");
			try
			{
				SignalRelationEntryCollection newCol = new SignalRelationEntryCollection();

				for (int Index=0; Index < sourceCol.Count; Index++)
				{
					// The clones are added to the existing contents, nothing is replaced. Each
					// clone then takes this collection's parent through Add. The source
					// collection's own lock is not held here, only each source entry's lock during
					// Clone.
					this.Add(sourceCol[Index].Clone());
				
				}
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public virtual SignalRelationEntry GetObjectByPrimaryKey(int SigRelID)
		{
			Object mutex = MonitorEnter("GetObjectByPrimaryKey");
			try
			{
				// The key is the SigRelID in plain decimal, so 42 becomes "42". This override adds
				// no keys of its own, so the lookup depends on what the base list keeps under that
				// key.
				string hashCode="";
				hashCode += SigRelID.ToString();
				return (SignalRelationEntry)GetObjectByKey(hashCode);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		public virtual bool ContainsObjectByPrimaryKey(int SigRelID)
		{
			Object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
			try
			{
				string hashCode="";
				hashCode += SigRelID.ToString();
				return ContainsObjectByKey(hashCode);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public virtual SignalRelationEntrySortableCollection CreateSortableFilterCollection()
		{
			Object mutex = MonitorEnter("CreateSortableFilterCollection");
			try
			{
				// The sortable collection is built while this collection's lock is held.
				return new SignalRelationEntrySortableCollection(this);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// generates keys for the objects and adds them to the corresponding dictionaries
		/// id and span indexdictionary are stored in this arraylist
		/// </summary>
		/// <param name="entry">the entry to add</param>
		internal override void AddToKeyDictionaries(object entry)
		{
			SignalRelationEntry realEntry = (SignalRelationEntry) entry;
		}

		/// <summary>
		/// removes all keys from key dictionaries
		/// </summary>
		/// <param name="entry">the entry to remove</param>
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			SignalRelationEntry realEntry = (SignalRelationEntry) entry;
		}

		/// <summary>
		/// removes all entries from the dictionaries
		/// </summary>
		internal override void ClearKeyDictionaries()
		{
		}

		public virtual void Dispose()
		{
			Object mutex = MonitorEnter("Dispose");
			try
			{
				//remove content of array list
				Clear();
				this.parentEntry = null;
				this.m_UserEnum = null;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		#region private methodes
		/// <summary>
		/// this is a wrapper for monitoring the enum. Simple enter
		/// </summary>
		/// <param name="methodName">method name for debug only</param>
		/// <returns>instance for exit, will be null on exit</returns>
		internal override Object MonitorEnter(string methodName)
		{
			// Unlike the entry version, this never throws. A collection without an enum always
			// runs unlocked.
			Object mutex = m_UserEnum;
			if(mutex == null) return null;
			System.Threading.Monitor.Enter(mutex);
			return mutex;
		}

		/// <summary>
		/// this is a wrapper for monitoring the enum. Simple exit
		/// </summary>
		/// <param name="mutex">the instance returned from enter</param>
		internal override void MonitorExit(Object mutex)
		{
			if(mutex == null) return;
			System.Threading.Monitor.Exit(mutex);
			return;
		}
		#endregion
	}
}
