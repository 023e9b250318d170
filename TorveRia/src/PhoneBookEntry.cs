using System;
using System.Text;


using TorveRia;
using TorveRia.WSUser;
using TorroTia.Exceptions;

namespace TorveRia
{
namespace Proxies
{
namespace Users
{
	/// <summary>
	/// <p class="pBaseDescription">Represents the ADM class PhoneBook.</p>
	/// <p class="pGeneratorDescription">Represents the ADM class PhoneBook.</p> 
	/// </summary>   
	
	public class PhoneBookEntry : SObject, IDisposable
	{
		/// <summary>
		/// Transport object sent to the server; the properties below read and write it directly, so
		/// changes show up in later transport builds.
		/// </summary>
		internal 	TPhoneBookEnum.TPhoneBookEntry           	    m_TPhoneBookEntry;        		// Transport Object: this is send to server          
		internal	UserEntry	                                    parentEntry;				// reference to owning user entry
		internal	UserEnum	                                    m_UserEnum;                 // <p class="pGeneratorDescription">Class that is responsible for the collection in which this object is contained.</p>

		/// <summary>
		/// Constructor. All fields are assigned null Values.
		/// </summary>
		public PhoneBookEntry()
		{
            
			// A null enumeration together with the empty row id set below lets MonitorEnter work
			// without a lock on new entries.
			m_UserEnum = null;

			// Set data transport object 		
			this.SetTransportObject(new TPhoneBookEnum.TPhoneBookEntry());

			// Set Attribute "Null Value" Flags.
			m_TPhoneBookEntry.m_UserID_Is_Null = true;
			// Every attribute starts as db-NULL, so only values assigned later are treated as set.
			m_TPhoneBookEntry.m_Name_Is_Null = true;
			m_TPhoneBookEntry.m_Number_Is_Null = true;
			m_TPhoneBookEntry.m_SearchNumber_Is_Null = true;
			// EntryID has no setter, so on new entries it stays NULL until data comes from the
			// server.
			m_TPhoneBookEntry.m_EntryID_Is_Null = true;
			m_TPhoneBookEntry.m_Hide_Is_Null = true;
					
		    // Prepare Data in Transport Object: assign empty dataRowGuid
	        m_TPhoneBookEntry.m_DataRowId	= Guid.Empty;

			// Called last so overrides can set values over the NULL flags without them being
			// reset.
			SetDefaultValues();
		}

		internal PhoneBookEntry( UserEnum inUserEnum, TPhoneBookEnum.TPhoneBookEntry TEntry)
		{
			// Entries built from server data hold a row id, so the enumeration must not be null or
			// every locked member throws.
			this.m_UserEnum	= inUserEnum;

			// Set data transport object
			this.SetTransportObject(TEntry);			
		}

		// Properties ---------------------------------------------------------------------------------

		internal virtual TPhoneBookEnum.TPhoneBookEntry TPhoneBookEntry
		{
			get {return this.m_TPhoneBookEntry;}
		}

		/// <p class="pGeneratorDescription">Gets the user entry to which this object belongs to. After
        /// the object was disposed the property will return null.</p>
		public virtual UserEntry ParentEntry
		{
			get 
			{
				object mutex = this.MonitorEnter("ParentEntry,Get");
				try
				{ 
					// Returns null after Dispose, which clears parentEntry.
					return this.parentEntry; 
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
		}	

		/// <summary>
		/// Returns the proxynumber of the last used proxy, or 0 if no enumeration is assigned. 
		/// </summary>
		protected virtual long ProxyNumber
		{
			get 
			{ 						
				if (this.m_UserEnum == null)
					return 0;
				else
					return this.m_UserEnum.ProxyNumber; 
			}
		}


		/// <p class="pGeneratorDescription">Get/Set the value of UserID.</p>
		public virtual int UserID
		{
			get 
			{
				object mutex = this.MonitorEnter("UserID,Get");
				try
				{
					return this.m_TPhoneBookEntry.m_UserID;
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
			set 
			{ 
				object mutex = this.MonitorEnter("UserID,Set");
				try
				{
					this.m_TPhoneBookEntry.m_UserID = value; 
					// Assigning any value, including 0, clears the NULL flag; there is no way back
					// to NULL for UserID.
					this.m_TPhoneBookEntry.m_UserID_Is_Null = false; 
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
		}

		/// <p class="pGeneratorDescription">Test whether attribute UserID is NULL. </p>
		public virtual bool IsUserIDNull
		{
			get 
			{
				object mutex = this.MonitorEnter("IsUserIDNull,Get");
				try
				{
					return this.m_TPhoneBookEntry.m_UserID_Is_Null;
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
		}


		/// <p class="pGeneratorDescription">Get/Set the value of Name.</p>
		/// <exception cref="SBaseException">This property cannot be assigned NULL. 
		/// To assign NULL values please use SetXXXNull methods.</exception>
		public virtual string Name
		{
			get 
			{
				object mutex = this.MonitorEnter("Name,Get");
				try
				{
					return this.m_TPhoneBookEntry.m_Name;
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
			set 
			{ 
				object mutex = this.MonitorEnter("Name,Set");
				try
				{
					// Null is rejected so that the NULL flag is the only source of db-NULL;
					// SetNameNull is the intended route.
					if (value == null) 
						throw new SBaseException("Use SetNull() Method");
					// Empty strings are accepted and count as non-NULL.
					this.m_TPhoneBookEntry.m_Name = value; 
					this.m_TPhoneBookEntry.m_Name_Is_Null = false; 
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
		}

		/// <p class="pGeneratorDescription">Test whether attribute Name is NULL. </p>
		public virtual bool IsNameNull
		{
			get 
			{
				object mutex = this.MonitorEnter("IsNameNull,Get");
				try
				{
					return this.m_TPhoneBookEntry.m_Name_Is_Null;
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
		}


		/// <p class="pGeneratorDescription">Get/Set the value of Number.</p>
		/// <exception cref="SBaseException">This property cannot be assigned NULL. 
		/// To assign NULL values please use SetXXXNull methods.</exception>
		public virtual string Number
		{
			get 
			{
				object mutex = this.MonitorEnter("Number,Get");
				try
				{
					return this.m_TPhoneBookEntry.m_Number;
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
			set 
			{ 
				object mutex = this.MonitorEnter("Number,Set");
				try
				{
					// Same rule as Name: null is rejected, NULL is set only through SetNumberNull.
					if (value == null) 
						throw new SBaseException("Use SetNull() Method");
					this.m_TPhoneBookEntry.m_Number = value; 
					this.m_TPhoneBookEntry.m_Number_Is_Null = false; 
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
		}

		/// <p class="pGeneratorDescription">Test whether attribute Number is NULL. </p>
		public virtual bool IsNumberNull
		{
			get 
			{
				object mutex = this.MonitorEnter("IsNumberNull,Get");
				try
				{
					return this.m_TPhoneBookEntry.m_Number_Is_Null;
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
		}


		/// <p class="pGeneratorDescription">Get/Set the value of SearchNumber.</p>
		/// <exception cref="SBaseException">This property cannot be assigned NULL. 
		/// To assign NULL values please use SetXXXNull methods.</exception>
		public virtual string SearchNumber
		{
			get 
			{
				object mutex = this.MonitorEnter("SearchNumber,Get");
				try
				{
					return this.m_TPhoneBookEntry.m_SearchNumber;
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
			set 
			{ 
				object mutex = this.MonitorEnter("SearchNumber,Set");
				try
				{
					// Same rule as Name: null is rejected, NULL is set only through
					// SetSearchNumberNull.
					if (value == null) 
						throw new SBaseException("Use SetNull() Method");
					this.m_TPhoneBookEntry.m_SearchNumber = value; 
					this.m_TPhoneBookEntry.m_SearchNumber_Is_Null = false; 
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
		}

		/// <p class="pGeneratorDescription">Test whether attribute SearchNumber is NULL. </p>
		public virtual bool IsSearchNumberNull
		{
			get 
			{
				object mutex = this.MonitorEnter("IsSearchNumberNull,Get");
				try
				{
					return this.m_TPhoneBookEntry.m_SearchNumber_Is_Null;
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
		}


		/// <p class="pGeneratorDescription">Get the value of EntryID.
		/// This is a read only property.</p>
		public virtual int EntryID
		{
			get 
			{
				object mutex = this.MonitorEnter("EntryID,Get");
				try
				{
					return this.m_TPhoneBookEntry.m_EntryID;
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
		}

		/// <p class="pGeneratorDescription">Test whether attribute EntryID is NULL. </p>
		public virtual bool IsEntryIDNull
		{
			get 
			{
				object mutex = this.MonitorEnter("IsEntryIDNull,Get");
				try
				{
					return this.m_TPhoneBookEntry.m_EntryID_Is_Null;
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
		}


		/// <p class="pGeneratorDescription">Get/Set the value of Hide.</p>
		public virtual bool Hide
		{
			get 
			{
				object mutex = this.MonitorEnter("Hide,Get");
				try
				{
					return this.m_TPhoneBookEntry.m_Hide;
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
			set 
			{ 
				object mutex = this.MonitorEnter("Hide,Set");
				try
				{
					this.m_TPhoneBookEntry.m_Hide = value; 
					// Any assignment, even false, marks Hide as set, which is what
					// ValidateNotNullMembers checks.
					this.m_TPhoneBookEntry.m_Hide_Is_Null = false; 
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
		}

		/// <p class="pGeneratorDescription">Test whether attribute Hide is NULL. </p>
		public virtual bool IsHideNull
		{
			get 
			{
				object mutex = this.MonitorEnter("IsHideNull,Get");
				try
				{
					return this.m_TPhoneBookEntry.m_Hide_Is_Null;
				}
				finally
				{
					this.MonitorExit(mutex);
				}
			}
		}

		// Public methods -----------------------------------------------------------------------------
		
		internal virtual void SetTransportObject(TPhoneBookEnum.TPhoneBookEntry TEntry)
		{
			// Stores the reference without copying, so the entry and the caller share one
			// transport object.
			this.m_TPhoneBookEntry = TEntry;
		}

		/// <p class="pGeneratorDescription">Set the value of Name to db-NULL.</p>
		public virtual void SetNameNull()
		{
			object mutex = this.MonitorEnter("SetNameNull");
			try
			{
				// Only the flag changes; the old value stays in the field but is ignored by
				// Verbose and comparers.
				this.m_TPhoneBookEntry.m_Name_Is_Null = true; 
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}

		/// <p class="pGeneratorDescription">Set the value of Number to db-NULL.</p>
		public virtual void SetNumberNull()
		{
			object mutex = this.MonitorEnter("SetNumberNull");
			try
			{
				this.m_TPhoneBookEntry.m_Number_Is_Null = true; 
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}

		/// <p class="pGeneratorDescription">Set the value of SearchNumber to db-NULL.</p>
		public virtual void SetSearchNumberNull()
		{
			object mutex = this.MonitorEnter("SetSearchNumberNull");
			try
			{
				this.m_TPhoneBookEntry.m_SearchNumber_Is_Null = true; 
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}
		/// <p class="pGeneratorDescription"> Copy entry data </p>
		public virtual void ApplyData( PhoneBookEntry entry )
		{
			// Only this entry's lock is taken; the source entry is read without its own lock.
			object mutex = this.MonitorEnter("ApplyData");
			try
			{
				// EntryID and row id are not copied, so this entry keeps its own identity and only
				// takes over the data.
				this.m_TPhoneBookEntry.m_UserID_Is_Null = entry.m_TPhoneBookEntry.m_UserID_Is_Null;
				this.m_TPhoneBookEntry.m_UserID = entry.m_TPhoneBookEntry.m_UserID;
				this.m_TPhoneBookEntry.m_Name_Is_Null = entry.m_TPhoneBookEntry.m_Name_Is_Null;
				this.m_TPhoneBookEntry.m_Name = entry.m_TPhoneBookEntry.m_Name;
				this.m_TPhoneBookEntry.m_Number_Is_Null = entry.m_TPhoneBookEntry.m_Number_Is_Null;
				this.m_TPhoneBookEntry.m_Number = entry.m_TPhoneBookEntry.m_Number;
				this.m_TPhoneBookEntry.m_SearchNumber_Is_Null = entry.m_TPhoneBookEntry.m_SearchNumber_Is_Null;
				this.m_TPhoneBookEntry.m_SearchNumber = entry.m_TPhoneBookEntry.m_SearchNumber;
				this.m_TPhoneBookEntry.m_Hide_Is_Null = entry.m_TPhoneBookEntry.m_Hide_Is_Null;
				this.m_TPhoneBookEntry.m_Hide = entry.m_TPhoneBookEntry.m_Hide;
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}
        
		public virtual void ValidateNotNullMembers()
		{
			object mutex = this.MonitorEnter("ValidateNotNullMembers");
			try
			{
				// Hide is the only attribute required to be non-NULL before sending; the
				// collections call this for every current entry.
				if (this.m_TPhoneBookEntry.m_Hide_Is_Null) 
					throw new SConfigDataException(SMessageResources.CONFIGDATA_CLASS_MEMBER_IS_NULL, new object[] {"Hide"});
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}
    
		/// <p class="pBaseDescription">Should be overwritten in derived classes to set default values.</p>
		public virtual void SetDefaultValues()
		{
		}


		/// <p class="pBaseDescription">Converts object to readable string.</p>
        /// <returns>Returns EntryID converted to string, or the object id if EntryID is NULL.</returns>    
		public override string ToString()
		{
			object mutex = this.MonitorEnter("ToString");
			try
			{
				string returnString = "";
				// Entries not yet stored have no EntryID, so the object id is used to still give a
				// distinct string.
				if (m_TPhoneBookEntry.m_EntryID_Is_Null)
				{
					returnString += this.SObjectID.ToString();
				}
				else
				{
					returnString += m_TPhoneBookEntry.m_EntryID.ToString();
				}
				return returnString;
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}

		/// <p class="pGeneratorDescription">Clone Object.</p>     
        /// <returns>Returns clone of PhoneBookEntry object</returns>    
		public virtual PhoneBookEntry Clone()
		{
			object mutex = this.MonitorEnter("Clone");
			try
			{
				// The clone is a fresh entry with no enumeration, no parent and an empty row id,
				// so it can be added to any collection.
				PhoneBookEntry newEntry = new PhoneBookEntry();
 
				newEntry.m_TPhoneBookEntry.m_UserID_Is_Null = this.m_TPhoneBookEntry.m_UserID_Is_Null;
				newEntry.m_TPhoneBookEntry.m_UserID = this.m_TPhoneBookEntry.m_UserID;
				newEntry.m_TPhoneBookEntry.m_Name_Is_Null = this.m_TPhoneBookEntry.m_Name_Is_Null;
				newEntry.m_TPhoneBookEntry.m_Name = this.m_TPhoneBookEntry.m_Name;
				newEntry.m_TPhoneBookEntry.m_Number_Is_Null = this.m_TPhoneBookEntry.m_Number_Is_Null;
				newEntry.m_TPhoneBookEntry.m_Number = this.m_TPhoneBookEntry.m_Number;
				newEntry.m_TPhoneBookEntry.m_SearchNumber_Is_Null = this.m_TPhoneBookEntry.m_SearchNumber_Is_Null;
				newEntry.m_TPhoneBookEntry.m_SearchNumber = this.m_TPhoneBookEntry.m_SearchNumber;
				// EntryID is copied with its flag, unlike in ApplyData, so the clone keeps the
				// same primary key.
				newEntry.m_TPhoneBookEntry.m_EntryID_Is_Null = this.m_TPhoneBookEntry.m_EntryID_Is_Null;
				newEntry.m_TPhoneBookEntry.m_EntryID = this.m_TPhoneBookEntry.m_EntryID;
				newEntry.m_TPhoneBookEntry.m_Hide_Is_Null = this.m_TPhoneBookEntry.m_Hide_Is_Null;
				newEntry.m_TPhoneBookEntry.m_Hide = this.m_TPhoneBookEntry.m_Hide;

				return newEntry;
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}
		/// <p class="pGeneratorDescription">Generate string for debugging purpose.</p>
        /// <returns>Returns string containing object members</returns>            
		public virtual string Verbose()
		{
			object mutex = this.MonitorEnter("Verbose");
			try
			{
				StringBuilder result = new StringBuilder();
				if (this.m_TPhoneBookEntry.m_UserID_Is_Null)
				{
					result.AppendLine("UserID: DBNULL");
				}
				else
				{
					result.AppendLine("UserID: " + this.m_TPhoneBookEntry.m_UserID.ToString());
				}
				if (this.m_TPhoneBookEntry.m_Name_Is_Null)
				{
					result.AppendLine("Name: DBNULL");
				}
				else
				{
					// ToString on a string returns the same text; values are only read when their
					// NULL flag is clear.
					result.AppendLine("Name: " + this.m_TPhoneBookEntry.m_Name.ToString());
				}
				if (this.m_TPhoneBookEntry.m_Number_Is_Null)
				{
					result.AppendLine("Number: DBNULL");
				}
				else
				{
					result.AppendLine("Number: " + this.m_TPhoneBookEntry.m_Number.ToString());
				}
				if (this.m_TPhoneBookEntry.m_SearchNumber_Is_Null)
				{
					result.AppendLine("SearchNumber: DBNULL");
				}
				else
				{
					result.AppendLine("SearchNumber: " + this.m_TPhoneBookEntry.m_SearchNumber.ToString());
				}
				if (this.m_TPhoneBookEntry.m_EntryID_Is_Null)
				{
					result.AppendLine("EntryID: DBNULL");
				}
				else
				{
					result.AppendLine("EntryID: " + this.m_TPhoneBookEntry.m_EntryID.ToString());
				}
				if (this.m_TPhoneBookEntry.m_Hide_Is_Null)
				{
					result.AppendLine("Hide: DBNULL");
				}
				else
				{
					result.AppendLine("Hide: " + this.m_TPhoneBookEntry.m_Hide.ToString());
				}
				return result.ToString();
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}
		// Protected/Private methods ------------------------------------------------------------------

		/// <p class="pGeneratorDescription">Delete object and cleanup</p>
		public virtual void Dispose()
		{
			object mutex = this.MonitorEnter("Dispose");
			try
			{
				// Clearing the enumeration while holding its lock is allowed, because mutex
				// already holds the reference MonitorExit needs.
				this.m_UserEnum			= null;
				this.parentEntry		= null;

				// The row id is reset so later calls, with no enumeration left, return without a
				// lock instead of throwing.
				this.m_TPhoneBookEntry.m_DataRowId = Guid.Empty;
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		} // public virtual void Dispose()

		internal virtual object MonitorEnter(string methodName)
		{
			// The lock is the owning enumeration, shared with the collections.
			object mutex = this.m_UserEnum;
			if (mutex == null)
			{
				// An entry with a server row id but no enumeration is out of state, so this throws
				// rather than running unlocked.
				if (this.m_TPhoneBookEntry.m_DataRowId != Guid.Empty)
				{
					throw new TorroTia.Exceptions.SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				}
				else
				{
					return null;
				}
			}
			else
			{
				System.Threading.Monitor.Enter(mutex);
				return mutex;
			}
		}
		internal virtual void MonitorExit(object mutex)
		{
			// A null mutex means no lock was taken.
			if (mutex != null)
			{
				System.Threading.Monitor.Exit(mutex);
			}
		}

		//---Class variables -----------------------------------------------------------------------------
		protected static	TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.CLIENTLIB, typeof(Proxies.Users.PhoneBookEntry));
	} // public class PhoneBookEntry : SObject
} // namespace Users
} // namespace Proxies
} // namespace TorveRia
