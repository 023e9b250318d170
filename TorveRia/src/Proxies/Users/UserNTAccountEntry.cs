/*
 * Wraps one transport record holding a user ID, an NT account string and an entry ID, each paired
 * with an is-null flag that stands for database null. Every public accessor runs between
 * MonitorEnter and MonitorExit, which lock on the owning UserEnum when there is one and lock
 * nothing when there is none. An entry without a UserEnum is allowed only while its record's
 * DataRowId is Guid.Empty, as set by the public constructor and by Dispose. Setters clear the
 * matching null flag, ApplyData and Clone copy values together with their flags, and the
 * collection's asTEntryEnum calls ValidateNotNullMembers on each entry before building the record
 * array.
 */
using System;
using System.Text;
using TorroTia;
using TorveRia.WSUser;
using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.Users
{
	public class UserNTAccountEntry: SObject, IDisposable
	{
		//
		//---------------------Internal class members ----------------------
		//
		internal TUserNTAccountEnum.TUserNTAccountEntry	m_TUserNTAccountEntry;
		/// <summary>
		/// Set by the collection's Add and indexer setter, returned by ParentEntry, and cleared by
		/// Dispose.
		/// </summary>
		internal UserEntry								parentEntry;
		/// <summary>
		/// Lock object for MonitorEnter; it is null for entries made by the public constructor or
		/// by Clone.
		/// </summary>
		internal UserEnum								m_UserEnum;

		public UserNTAccountEntry()
		{
			//
			//	Create an empty entry and set all values DBNull
			//
			m_UserEnum				= null;
			SetTransportObject(new TUserNTAccountEnum.TUserNTAccountEntry());		//	Attention: This removes all references to external collections
			m_TUserNTAccountEntry.m_UserID_Is_Null = true;
			m_TUserNTAccountEntry.m_NTAccount_Is_Null = true;
			m_TUserNTAccountEntry.m_EntryID_Is_Null = true;
			// MonitorEnter throws when m_UserEnum is null and DataRowId is not Guid.Empty, so this
			// value is what lets an entry with no UserEnum use its locked accessors.
			m_TUserNTAccountEntry.m_DataRowId		= Guid.Empty;						//	This is a NULL Object
			// Called last so that an override can replace the null flags just set; the method here
			// does nothing.
			SetDefaultValues();
		}

		/// <summary>
		/// Takes the record as given, so its flags and DataRowId decide the state; with a non-empty
		/// DataRowId a null inUserEnum makes every locked accessor throw.
		/// </summary>
		internal UserNTAccountEntry(UserEnum inUserEnum, TUserNTAccountEnum.TUserNTAccountEntry TEntry)
		{
			m_UserEnum				= inUserEnum;
			SetTransportObject(TEntry);
		}

		/// <summary>
		/// Not locked; the collection's asTEntryEnum reads it and then writes m_UserID and
		/// m_UserID_Is_Null into the record it gets back.
		/// </summary>
		internal virtual TUserNTAccountEnum.TUserNTAccountEntry TUserNTAccountsEntry
		{
			get 
			{
				// Don't need Mutex here: The only class which calls this function is UserNTAccountEntry
				return  m_TUserNTAccountEntry;
			}
		}
		
		public virtual UserEntry ParentEntry
		{
			get 
			{
				object lockException = MonitorEnter("ParentEntry,Get");
				try
				{
					return  parentEntry;
				}
				finally
				{ MonitorExit(lockException); }
			}
		}

		/// <summary>
		/// Yields 0 when the entry has no UserEnum.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				if(m_UserEnum == null)
				{ return 0; }
                return m_UserEnum.ProxyNumber;
			}
		}

		//
		//---------------------Class properties:	Get and Set --------------------------
		//
		public virtual int UserID
		{
			get 
			{
				object lockException = MonitorEnter("UserID,Get");
				try
				{
					return  m_TUserNTAccountEntry.m_UserID;
				}
				finally
				{ MonitorExit(lockException); }
			}
			set 
			{
				object lockException = MonitorEnter("UserID,Set");
				try
				{
					m_TUserNTAccountEntry.m_UserID = value;
					// Any assignment, 0 included, marks the user ID as present.
					m_TUserNTAccountEntry.m_UserID_Is_Null = false;
				}
				finally
				{ MonitorExit(lockException); }
			}
		}

		public virtual Boolean IsUserIDNull
		{
			get 
			{
				object lockException = MonitorEnter("IsUserIDNull,Get");
				try
				{
					return  m_TUserNTAccountEntry.m_UserID_Is_Null;
				}
				finally
				{ MonitorExit(lockException); }
			}
		}

		public virtual string NTAccount
		{
			get 
			{
				object lockException = MonitorEnter("NTAccount,Get");
				try
				{
					return  m_TUserNTAccountEntry.m_NTAccount;
				}
				finally
				{ MonitorExit(lockException); }
			}
			set 
			{
				object lockException = MonitorEnter("NTAccount,Set");
				try
				{
					// Null is thrown out rather than stored, so a null account is shown only by
					// m_NTAccount_Is_Null.
					if(value == null)
					{ throw new SBaseException("Use SetNull() Method"); }
					m_TUserNTAccountEntry.m_NTAccount = value;
					m_TUserNTAccountEntry.m_NTAccount_Is_Null = false;
				}
				finally
				{ MonitorExit(lockException); }
			}
		}

		public virtual Boolean IsNTAccountNull
		{
			get 
			{
				object lockException = MonitorEnter("IsNTAccountNull,Get");
				try
				{
					return m_TUserNTAccountEntry.m_NTAccount_Is_Null;
				}
				finally
				{ MonitorExit(lockException); }
			}
		}

		/// <summary>
		/// No setter; the value comes from the transport record, and Clone copies it with its flag.
		/// </summary>
		public virtual int EntryID
		{
			get 
			{
				object lockException = MonitorEnter("EntryID,Get");
				try
				{
					return m_TUserNTAccountEntry.m_EntryID;
				}
				finally
				{ MonitorExit(lockException); }
			}
		}
		
		public virtual Boolean IsEntryIDNull
		{
			get 
			{
				object lockException = MonitorEnter("IsEntryIDNull,Get");
				try
				{
					return  m_TUserNTAccountEntry.m_EntryID_Is_Null;
				}
				finally
				{ MonitorExit(lockException); }
			}
		}
		
		//
		//---------------------Class methods:	SetTransportObject ----------------------
		//
		internal virtual void SetTransportObject(TUserNTAccountEnum.TUserNTAccountEntry TEntry)
		{
				m_TUserNTAccountEntry				= TEntry;
		}

		/// <summary>
		/// Copies all modifiable data from <paramref name="entry"/> to this instance.
		/// </summary>
		/// <param name="entry"></param>
		public virtual void ApplyData(UserNTAccountEntry entry)
		{
			object lockException = MonitorEnter("ApplyData");
			try
			{
				// EntryID and DataRowId are not copied, so the target keeps its own identity; for
				// example, a target with EntryID 4 still has EntryID 4 after taking the data of an
				// entry with EntryID 9.
				m_TUserNTAccountEntry.m_UserID_Is_Null			= entry.m_TUserNTAccountEntry.m_UserID_Is_Null;
					m_TUserNTAccountEntry.m_UserID			= entry.m_TUserNTAccountEntry.m_UserID;
				m_TUserNTAccountEntry.m_NTAccount_Is_Null			= entry.m_TUserNTAccountEntry.m_NTAccount_Is_Null;
					m_TUserNTAccountEntry.m_NTAccount			= entry.m_TUserNTAccountEntry.m_NTAccount;
			}
			finally
			{ MonitorExit(lockException); }
		}

		public virtual void ValidateNotNullMembers()
		{
			object lockException = MonitorEnter("ValidateNotNullMembers");
			try
			{
				// Only the NT account is checked; asTEntryEnum fills the user ID from the parent
				// entry before it calls this.
				if (m_TUserNTAccountEntry.m_NTAccount_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ConfigDataMemberCannotbeDBNull_1, "NTAccount");
				}
			}
			finally
			{ MonitorExit(lockException); }
		}

		public virtual void SetDefaultValues()
		{
		}

		//
		//---------------------Standard implementations of object overides ------------
		//
		public override string ToString()
		{
			object lockException = MonitorEnter("ToString");
			try
				{
				string tmp = "";
											// Falls back to SObjectID from the base class when
											// there is no entry ID; EntryID 42 gives "42".
											if (m_TUserNTAccountEntry.m_EntryID_Is_Null) 
											{ tmp += SObjectID.ToString();} else { tmp += m_TUserNTAccountEntry.m_EntryID.ToString(); }
						return tmp;
			}
			finally
			{ MonitorExit(lockException); }
		}
		
		public virtual UserNTAccountEntry Clone()
		{
			object lockException = MonitorEnter("Clone");
			try
			{
				// The copy comes from the public constructor, so it has no UserEnum or parent, has
				// DataRowId Guid.Empty, and locks nothing; the values copied below overwrite
				// whatever SetDefaultValues put in.
				UserNTAccountEntry Entry	= new UserNTAccountEntry();
					Entry.m_TUserNTAccountEntry.m_UserID_Is_Null		= m_TUserNTAccountEntry.m_UserID_Is_Null;
						Entry.m_TUserNTAccountEntry.m_UserID		= m_TUserNTAccountEntry.m_UserID;
					Entry.m_TUserNTAccountEntry.m_NTAccount_Is_Null		= m_TUserNTAccountEntry.m_NTAccount_Is_Null;
						Entry.m_TUserNTAccountEntry.m_NTAccount		= m_TUserNTAccountEntry.m_NTAccount;
					Entry.m_TUserNTAccountEntry.m_EntryID_Is_Null		= m_TUserNTAccountEntry.m_EntryID_Is_Null;
						Entry.m_TUserNTAccountEntry.m_EntryID		= m_TUserNTAccountEntry.m_EntryID;
				return Entry;
			}
			finally
			{ MonitorExit(lockException); }
		}


		public virtual string Verbose()
		{
			object lockException = MonitorEnter("Verbose");
			try
			{
				StringBuilder Dump = new StringBuilder();
				// Writes one line per field, with "DBNULL" for flagged ones, for example "UserID:
				// 7", "NTAccount: DBNULL", "EntryID: 3".
				if (m_TUserNTAccountEntry.m_UserID_Is_Null)
				{
					Dump.AppendLine("UserID: DBNULL");
				}
				else
				{
					Dump.AppendLine("UserID: " + m_TUserNTAccountEntry.m_UserID);
				}
				if (m_TUserNTAccountEntry.m_NTAccount_Is_Null)
				{
					Dump.AppendLine("NTAccount: DBNULL");
				}
				else
				{
					Dump.AppendLine("NTAccount: " + m_TUserNTAccountEntry.m_NTAccount);
				}
				if (m_TUserNTAccountEntry.m_EntryID_Is_Null)
				{
					Dump.AppendLine("EntryID: DBNULL");
				}
				else
				{
					Dump.AppendLine("EntryID: " + m_TUserNTAccountEntry.m_EntryID);
				}
				return Dump.ToString();
			}
			finally
			{ MonitorExit(lockException); }
		}
		
		public virtual void Dispose()
		{
			object lockException = MonitorEnter("Dispose");
			try
			{
				//
				//	Set all entries to null
				//
				m_UserEnum							= null;
				parentEntry							= null;
				// Without this, later accessor calls would throw in MonitorEnter now that
				// m_UserEnum is null; with it they run unlocked.
				m_TUserNTAccountEntry.m_DataRowId	= Guid.Empty;				//	NULL Entry
			}
			finally
			{ MonitorExit(lockException); }
		}
		
		/// <summary>
		/// Just pass through calls to the underlying parent/enumerator. Used when creating entries without enumerator (e.g. Null-entries)
		/// </summary>
		/// <param name="methodName"></param>
		/// <returns></returns>
		internal virtual object MonitorEnter(string methodName)
		{
			// Use the class from which the entry is originated as lock object
			var token = m_UserEnum;
			// No UserEnum is accepted only for entries whose DataRowId is Guid.Empty.
			if(token == null)
			{ 
				if(m_TUserNTAccountEntry.m_DataRowId != Guid.Empty) { throw new SSystemCodeException("Enter Mutex with object=null is here not allowed."); }
			    return null; 
			}
			// The collection locks on the same UserEnum, and Monitor is reentrant, so entry
			// accessors called from inside locked collection methods such as CopyFrom do not
			// block.
			System.Threading.Monitor.Enter(token); 
			return token;
		}
		internal virtual void MonitorExit(object mutex)
		{
			// A null token means MonitorEnter took no lock.
			if(mutex == null) { return; }
            System.Threading.Monitor.Exit(mutex);
		}
		
		//
		//	Trace Information
		//
		protected static STraceInfo ClassTrace   = new STraceInfo(TraceModules.ConfigurationProxy, typeof(UserNTAccountEntry));
		}
	  }
