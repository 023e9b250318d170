/*
 * Wraps a parallel call record (entry id, user id and number, each with a null flag) in a proxy
 * whose accessors lock on the owning UserEnum. The public constructor makes a detached entry with
 * every flag null and an empty row id, so it runs unlocked. The internal constructor wraps a
 * record as received. EntryID can only be read; Clone copies it but ApplyData leaves it alone.
 * Number is the only field that ValidateNotNullMembers requires.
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
using static TorveRia.WSUser.TParallelCallEnum;
using TorroTia.Exceptions.UserExceptions;
using TParallelCallEntry = TorveRia.WSUser.TParallelCallEnum.TParallelCallEntry;

namespace TorveRia.Proxies.Users
{
	public class ParallelCallEntry : SObject,IDisposable
	{
		internal	TParallelCallEntry		m_TParallelCallEntry;
		/// <summary>
		/// Cleared by Dispose; nothing in this class sets it.
		/// </summary>
		internal	UserEntry				parentEntry = null;

		protected static TorroTia.Tracing.STraceInfo ClassTrace = new STraceInfo(TraceModules.REMOTING, typeof(ParallelCallEntry));

		/// <summary>
		/// Acts as the lock object for every accessor. It is null for entries made by the public
		/// constructor.
		/// </summary>
		internal	UserEnum				m_UserEnum = null;

		/// <summary>
		/// Every field starts null, and SetDefaultValues does nothing, so a new entry reports all
		/// three fields as null until they are set.
		/// </summary>
		public ParallelCallEntry() : base()
		{
			SetTransportObject(new TParallelCallEntry());	
			m_TParallelCallEntry.m_EntryID_Is_Null = true;
			m_TParallelCallEntry.m_UserID_Is_Null = true;
			m_TParallelCallEntry.m_Number_Is_Null = true;
			m_TParallelCallEntry.m_DataRowId = Guid.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Takes the record as received, without touching its null flags.
		/// </summary>
		internal ParallelCallEntry(UserEnum inUserEnum, TParallelCallEntry TEntry) : base()
		{
			m_UserEnum = inUserEnum;
			SetTransportObject(TEntry);					
		}

		internal virtual TParallelCallEntry	TParallelCallsEntry
		{
			get
			{
				return m_TParallelCallEntry;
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
		public virtual int EntryID
		{
			// This property has no setter. The value comes only from the record passed in or from
			// Clone.
			get
			{
				object	syncRoot = MonitorEnter("EntryID,Get");
				try
				{
					return m_TParallelCallEntry.m_EntryID;
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
		}

        
		/// <summary>
		/// indicates wether the value of EntryID is DBNULL or not
		/// </summary>
		public virtual bool IsEntryIDNull
		{
			get
			{
				object	syncRoot = MonitorEnter("IsEntryIDNull,Get");
				try
				{
					return m_TParallelCallEntry.m_EntryID_Is_Null;
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
		}
        
		public virtual int UserID
		{
			get
			{
				object	syncRoot = MonitorEnter("UserID,Get");
				try
				{
					return m_TParallelCallEntry.m_UserID;
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
			set
			{
				object	syncRoot = MonitorEnter("UserID,Set");
				try
				{
					// Writing any value clears the null flag.
					m_TParallelCallEntry.m_UserID = value;
					m_TParallelCallEntry.m_UserID_Is_Null = false;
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
					return m_TParallelCallEntry.m_UserID_Is_Null;
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
		}
        
		public virtual string Number
		{
			// When IsNumberNull is true, this returns whatever the record happens to hold, so
			// check the flag first.
			get
			{
				object	syncRoot = MonitorEnter("Number,Get");
				try
				{
					return m_TParallelCallEntry.m_Number;
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
			set
			{
				object	syncRoot = MonitorEnter("Number,Set");
				try
				{
					// A null string is refused, and the null state is kept only in
					// m_Number_Is_Null, which the public constructor sets to true. An empty string
					// is accepted and marks Number as set.
					if (value == null)
						throw new SBaseException("Use SetNull() Method");
					m_TParallelCallEntry.m_Number = value;
					m_TParallelCallEntry.m_Number_Is_Null = false;
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
		}

        
		/// <summary>
		/// indicates wether the value of Number is DBNULL or not
		/// </summary>
		public virtual bool IsNumberNull
		{
			get
			{
				object	syncRoot = MonitorEnter("IsNumberNull,Get");
				try
				{
					return m_TParallelCallEntry.m_Number_Is_Null;
				}
				finally
				{
					this.MonitorExit(syncRoot);
				}		
			}
		}
        

		internal virtual void SetTransportObject(TParallelCallEntry	TEntry)
		{
			m_TParallelCallEntry = TEntry;
		}		

		

		/// <summary>
		/// Copies all data from the specified source entry
		/// </summary>
		/// <param name="entry"></param>
		public virtual void ApplyData(ParallelCallEntry entry)
		{
			// Copies UserID and Number with their null flags. This entry's EntryID and row id stay
			// as they were. The entry must not be null, and its lock is not taken.
			object	syncRoot = MonitorEnter("ApplyData");
			try
			{
				m_TParallelCallEntry.m_UserID_Is_Null = entry.m_TParallelCallEntry.m_UserID_Is_Null;
				m_TParallelCallEntry.m_UserID = entry.m_TParallelCallEntry.m_UserID;
				m_TParallelCallEntry.m_Number_Is_Null = entry.m_TParallelCallEntry.m_Number_Is_Null;
				m_TParallelCallEntry.m_Number = entry.m_TParallelCallEntry.m_Number;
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

				// Only Number is required; EntryID and UserID may stay null.
				if (m_TParallelCallEntry.m_Number_Is_Null)
					throw new SConfigDataException(SMessageResources.REQUIREDFIELD_ISNULL, new object[1]{"Number"});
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
		}
        

		/// <summary>
		/// Overridden ToString
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Returns EntryID as text, or SObjectID when EntryID is null. EntryID 42 gives "42".
			object	syncRoot = MonitorEnter("ToString");
			try
			{
				string	toString = "";
				if (m_TParallelCallEntry.m_EntryID_Is_Null)
					toString = toString + base.SObjectID;
				else
					toString = toString + m_TParallelCallEntry.m_EntryID;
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
		public virtual ParallelCallEntry Clone()
		{
			object	syncRoot = MonitorEnter("Clone");
			try
			{
				// The copy is detached, with no enum, no parent and an empty row id. It still
				// receives all three values and flags, EntryID included.
				ParallelCallEntry	returnEntry = new ParallelCallEntry();
				returnEntry.m_TParallelCallEntry.m_EntryID_Is_Null = m_TParallelCallEntry.m_EntryID_Is_Null;
				returnEntry.m_TParallelCallEntry.m_EntryID = m_TParallelCallEntry.m_EntryID;
				returnEntry.m_TParallelCallEntry.m_UserID_Is_Null = m_TParallelCallEntry.m_UserID_Is_Null;
				returnEntry.m_TParallelCallEntry.m_UserID = m_TParallelCallEntry.m_UserID;
				returnEntry.m_TParallelCallEntry.m_Number_Is_Null = m_TParallelCallEntry.m_Number_Is_Null;
				returnEntry.m_TParallelCallEntry.m_Number = m_TParallelCallEntry.m_Number;
				return returnEntry;
			}
			finally
			{
				this.MonitorExit(syncRoot);
			}		
		}

		/// <summary>
		/// Writes one line per field with DBNULL for null fields, for example "EntryID: 42",
		/// "UserID: DBNULL", "Number: 100".
		/// </summary>
		public virtual string Verbose()
		{
			object	syncRoot = MonitorEnter("Verbose");
			try
			{
				StringBuilder strBuilder = new StringBuilder();
				if (m_TParallelCallEntry.m_EntryID_Is_Null)
					strBuilder.AppendLine("EntryID: DBNULL");
				else
					strBuilder.AppendLine("EntryID: " + m_TParallelCallEntry.m_EntryID.ToString());
				if (m_TParallelCallEntry.m_UserID_Is_Null)
					strBuilder.AppendLine("UserID: DBNULL");
				else
					strBuilder.AppendLine("UserID: " + m_TParallelCallEntry.m_UserID.ToString());
				if (m_TParallelCallEntry.m_Number_Is_Null)
					strBuilder.AppendLine("Number: DBNULL");
				else
					strBuilder.AppendLine("Number: " + m_TParallelCallEntry.m_Number.ToString());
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
				// The row id is emptied together with the enum so that later MonitorEnter calls do
				// not throw. The current lock is still released, because MonitorExit gets the
				// object returned above.
				m_UserEnum = null;
				parentEntry = null;
				m_TParallelCallEntry.m_DataRowId = Guid.Empty;
			}
			finally
			{
				this.MonitorExit(syncRoot);
			}		
		}
 

		/// <summary>
		/// Locks the UserEnum and returns it for MonitorExit. It returns null without locking only
		/// while the row id is Guid.Empty; otherwise it throws SSystemCodeException.
		/// </summary>
		internal virtual object MonitorEnter(string methodName)
		{
			object	syncRoot = m_UserEnum;
			if (syncRoot == null)
			{
				if (m_TParallelCallEntry.m_DataRowId != Guid.Empty)
					throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				return null;
			}
			System.Threading.Monitor.Enter(syncRoot);
			return syncRoot;
		}

		/// <summary>
		/// Null means no lock was taken.
		/// </summary>
		internal virtual void MonitorExit(object mutex)
		{
			if (mutex == null)
				return;
			System.Threading.Monitor.Exit(mutex);		
		}



	}
}
