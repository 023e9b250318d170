using System;

using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorveRia.WSUser;

namespace TorveRia.Proxies.Users
{
    /// <summary>
    /// Data set entry of the SubstitutedNumberEnum.
    /// Added to the parent entry as a child to MVC in an parent-child cluster object 
    /// </summary>
    public class SubstitutedNumberEntry : SObject, IDisposable
	{
        
		/// <summary>
		/// Definition of the transport object
		/// </summary>
		internal WSUser.TSubstitutedNumberEnum.TSubstitutedNumberEntry m_TSubstitutedNumberEntry;

        /// <summary>
        /// Set by SubstitutedNumberEntryCollection.Add and its indexer setter; it stays null while
        /// the entry belongs to no collection.
        /// </summary>
        internal UserEntry parentEntry;


		// Cluster reference.
		/// <summary>
		/// UserEnum reference of this entry
		/// </summary>
		internal UserEnum m_UserEnum;

		/// <summary>
		/// One trace descriptor shared by all instances of this class.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo (TraceModules.TM_SELNERIO,  
			typeof(SubstitutedNumberEntry));

		/// <summary>
		/// Default constructor of class SubstitutedNumberEntry.
		///
		/// It creates a unlinked SubstitutedNumberEntry.
		///
		/// </summary>
		public SubstitutedNumberEntry()
		{
			m_UserEnum = null;
			// The transport object has to exist before its null flags are set below; the three ID
			// fields start as null.
			SetTransportObject(new WSUser.TSubstitutedNumberEnum.TSubstitutedNumberEntry());
			m_TSubstitutedNumberEntry.m_SubstitutedNumberID_Is_Null = true;
			m_TSubstitutedNumberEntry.m_InternalNumberID_Is_Null = true;
			m_TSubstitutedNumberEntry.m_UserID_Is_Null = true;

			//must be set to identify entry as local object !
			m_TSubstitutedNumberEntry.m_DataRowId = Guid.Empty;
			
			// Runs last so default values are applied on top of the fully built local transport
			// object.
			SetDefaultValues();
		}
		/// <summary>
		/// Constructor of class SubstitutedNumberEntry.
		///
		/// It creates a linked SubstitutedNumberEntry.
		///
		/// </summary>
		/// <param name="inUserEnum">Parent cluster</param>
		/// <param name="TEntry">Reference to entry object</param>
		/// 
		internal SubstitutedNumberEntry(UserEnum inUserEnum, WSUser.TSubstitutedNumberEnum.TSubstitutedNumberEntry TEntry)
		{		
			// A linked entry shares the lock of this UserEnum; the transport object is
			// referenced, not copied.
			m_UserEnum = inUserEnum;	
			SetTransportObject(TEntry);
		}

        #region SubstitutedNumberEntry Implementation

        internal virtual WSUser.TSubstitutedNumberEnum.TSubstitutedNumberEntry TSubstitutedNumbersEntry 
		{
			get 
			{
				return m_TSubstitutedNumberEntry;
			}
		
		}
	

		/// <summary>
		/// Gets the reference to the parent entry.
		/// May be null, if the entry has not been inserted into the parent entry. 
		/// </summary>
		public virtual UserEntry ParentEntry 
		{
			get
			{
				// Every accessor locks on the shared UserEnum, so entries of one cluster and
				// their collection share a single monitor; an unlinked local entry takes no lock.
				object thisLock = MonitorEnter("ParentEntry,Get");
				try
				{
					return parentEntry;
				}
				finally { MonitorExit(thisLock); }
			}
		}

		/// <summary>
		/// Gets the proxy number of this entry.
		/// Proxy number uniquely identifies where the transactions are presented at.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				// An unlinked entry reports proxy number 0.
				if (m_UserEnum == null)
				{
					return 0;
				}

				return (m_UserEnum.ProxyNumber);
			}

		}

		///<summary>
		/// Return the value of the field SubstitutedNumberID.<br>. 
		/// </summary>
		public virtual int SubstitutedNumberID 
		{
			get 
			{ 
				object thisLock = MonitorEnter("SubstitutedNumberID,Get");
				try
				{
					// Meaningful only when IsSubstitutedNumberIDNull is false; there is no setter
					// because this ID is the primary key.
					return m_TSubstitutedNumberEntry.m_SubstitutedNumberID; 
				}
				finally { MonitorExit(thisLock); }
			}
		}
			
		/// <summary>
		/// Return whether the field SubstitutedNumberID is set to null.<br>. 
		/// </summary>
		public virtual bool IsSubstitutedNumberIDNull 
		{
			get 
			{ 
				object thisLock = MonitorEnter("IsSubstitutedNumberIDNull,Get");
				try
				{
					return m_TSubstitutedNumberEntry.m_SubstitutedNumberID_Is_Null; 
				}
				finally { MonitorExit(thisLock); }
			}
		}

		///<summary>
		/// Return the value of the field InternalNumberID.<br>. 
		/// </summary>
		public virtual int InternalNumberID 
		{
			get 
			{ 
				object thisLock = MonitorEnter("InternalNumberID,Get");
				try
				{
					return m_TSubstitutedNumberEntry.m_InternalNumberID; 
				}
				finally { MonitorExit(thisLock); }
			}
			set 
			{
				object thisLock = MonitorEnter("InternalNumberID,Set");
					try
				{
					m_TSubstitutedNumberEntry.m_InternalNumberID = value;
					// Assigning any value, including 0, marks the field as set; the field cannot
					// be put back to null through this class.
					m_TSubstitutedNumberEntry.m_InternalNumberID_Is_Null = false ;
				}
				finally { MonitorExit(thisLock); }
			}
		}
			
		/// <summary>
		/// Return whether the field InternalNumberID is set to null.<br>. 
		/// </summary>
		public virtual bool IsInternalNumberIDNull 
		{
			get 
			{ 
				object thisLock = MonitorEnter("IsInternalNumberIDNull,Get");
				try
				{
					return m_TSubstitutedNumberEntry.m_InternalNumberID_Is_Null; 
				}
				finally { MonitorExit(thisLock); }
			}
		}


		///<summary>
		/// Return the value of the field UserID.<br>. 
		/// </summary>
		///<remarks>
		///	This field references the primary key of an entry within the user primary collection UserPrimaryCollection.
		///	For example you can get the entry from a UserPrimaryCollection "pcollection" that is referenced as follows:
		///	pcollection.GetEntryByPrimaryKey(UserID);
		///</remarks>
		public virtual int UserID 
		{
			get 
			{ 
				object thisLock = MonitorEnter("UserID,Get");
				try
				{
					return m_TSubstitutedNumberEntry.m_UserID; 
				}
				finally { MonitorExit(thisLock); }
			}
			set 
			{
				object thisLock = MonitorEnter("UserID,Set");
					try
				{
					m_TSubstitutedNumberEntry.m_UserID = value;
					// SetUserIDNull is the only way to mark the field null again once it has been
					// set.
					m_TSubstitutedNumberEntry.m_UserID_Is_Null = false ;
				}
				finally { MonitorExit(thisLock); }
			}
		}
		
		/// <summary>
		/// Return whether the field UserID is set to null.<br>. 
		/// </summary>
		///<remarks>
		///	This field references the primary key of an entry within the user primary collection UserPrimaryCollection.
		///	For example you can get the entry from a UserPrimaryCollection "pcollection" that is referenced as follows:
		///	pcollection.GetEntryByPrimaryKey(UserID);
		///</remarks>
		public virtual bool IsUserIDNull 
		{
			get 
			{ 
				object thisLock = MonitorEnter("IsUserIDNull,Get");
				try
				{
					return m_TSubstitutedNumberEntry.m_UserID_Is_Null; 
				}
				finally { MonitorExit(thisLock); }
			}
		}	
	



		/// <summary>
		/// Sets a reference to the transport object.
		/// </summary>
		/// <param name="TEntry">Transport object to be referenced.</param>
		internal virtual void SetTransportObject(WSUser.TSubstitutedNumberEnum.TSubstitutedNumberEntry TEntry) 
		{
			m_TSubstitutedNumberEntry = TEntry;
		}
		
		/// <summary>
		/// Sets the UserID to null
		/// </summary>
		public virtual void SetUserIDNull ()         
		{   
			object thisLock = MonitorEnter("SetUserIDNull");
			try
			{
				// Only the null flag changes; the old UserID value stays in the transport object.
				m_TSubstitutedNumberEntry.m_UserID_Is_Null = true;
			}
			finally { MonitorExit(thisLock); }
		}


		/// <summary>
		/// Copies all datafields of an entry to this entry.
		/// </summary>
		/// <param name="entry">Entry, whose data shall be apllied to this entry.</param>
		public virtual void ApplyData(SubstitutedNumberEntry entry) 
		{
			object thisLock = MonitorEnter("ApplyData");
			try
			{
				//don't apply primary key columns
				m_TSubstitutedNumberEntry.m_InternalNumberID_Is_Null = entry.m_TSubstitutedNumberEntry.m_InternalNumberID_Is_Null;
				m_TSubstitutedNumberEntry.m_InternalNumberID = entry.m_TSubstitutedNumberEntry.m_InternalNumberID;
				m_TSubstitutedNumberEntry.m_UserID_Is_Null = entry.m_TSubstitutedNumberEntry.m_UserID_Is_Null;
				m_TSubstitutedNumberEntry.m_UserID = entry.m_TSubstitutedNumberEntry.m_UserID;
			}
			finally { MonitorExit(thisLock); }
		}

		/// <summary>
		/// Validates all not null columns in this entry. Raises SConfigDataException on error.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			object thisLock = MonitorEnter("ValidateNotNullMembers");
			try
			{
				if (m_TSubstitutedNumberEntry.m_InternalNumberID_Is_Null)
				{
					// InternalNumberID is the only required field; a null UserID passes because
					// asTEntryEnum sets it from the parent before sending.
					throw new SConfigDataException(SMessageResources.MSG_REQUIRED_MISSING, new object[] { "InternalNumberID" } );
				}
			}
			finally { MonitorExit(thisLock); }
		}

		/// <summary>
		/// Sets default values on all fields of the entry
		/// </summary>
		public virtual void SetDefaultValues()
		{

		}

		/// <summary>
		/// Overrides the method ToString
		/// </summary>
		/// <returns><c>string</c> representation of this entry</returns>
		public override string ToString() 
		{
			object thisLock = MonitorEnter("ToString");
			try
			{
				string returnString = "" ;
				if (m_TSubstitutedNumberEntry.m_SubstitutedNumberID_Is_Null)
				{
					// Before the server assigns SubstitutedNumberID, the local SObjectID is used
					// so the text still tells entries apart.
					returnString += this.SObjectID.ToString();
				}
				else
				{
					returnString += m_TSubstitutedNumberEntry.m_SubstitutedNumberID.ToString();
				}

				return returnString;
			}
			finally { MonitorExit(thisLock); }
		}

		/// <summary>
		/// Copies the entries values to a new created entry object
		/// </summary>
		/// <returns>SubstitutedNumberEntry</returns>	
		public virtual SubstitutedNumberEntry Clone() 
		{
			object thisLock = MonitorEnter("Clone");
			try
			{
				// The copy is built with the default constructor, so it is unlinked, has an empty
				// m_DataRowId and is free to be added to any collection.
				SubstitutedNumberEntry returnEntry = new SubstitutedNumberEntry();
				returnEntry.m_TSubstitutedNumberEntry.m_SubstitutedNumberID_Is_Null = m_TSubstitutedNumberEntry.m_SubstitutedNumberID_Is_Null;
				returnEntry.m_TSubstitutedNumberEntry.m_SubstitutedNumberID = m_TSubstitutedNumberEntry.m_SubstitutedNumberID;
				returnEntry.m_TSubstitutedNumberEntry.m_InternalNumberID_Is_Null = m_TSubstitutedNumberEntry.m_InternalNumberID_Is_Null;
				returnEntry.m_TSubstitutedNumberEntry.m_InternalNumberID = m_TSubstitutedNumberEntry.m_InternalNumberID;
				returnEntry.m_TSubstitutedNumberEntry.m_UserID_Is_Null = m_TSubstitutedNumberEntry.m_UserID_Is_Null;
				returnEntry.m_TSubstitutedNumberEntry.m_UserID = m_TSubstitutedNumberEntry.m_UserID;
				return returnEntry;
			}
			finally { MonitorExit(thisLock); }
		}

		/// <summary>
		/// Creates a <c>string</c> where all members of the entry are listed
		/// </summary>
		/// <returns>An <c>string</c> object which contains each member on a new line</returns>
		public virtual string Verbose()
		{
			object thisLock = MonitorEnter("Verbose");
			try
			{
				System.Text.StringBuilder returnString = new System.Text.StringBuilder(); 

				if (m_TSubstitutedNumberEntry.m_SubstitutedNumberID_Is_Null)
				{
					returnString.AppendLine("SubstitutedNumberID: DBNULL");
				}
				else
				{
					returnString.AppendLine("SubstitutedNumberID: " + m_TSubstitutedNumberEntry.m_SubstitutedNumberID);
				}
				if (m_TSubstitutedNumberEntry.m_InternalNumberID_Is_Null)
				{
					returnString.AppendLine("InternalNumberID: DBNULL");
				}
				else
				{
					returnString.AppendLine("InternalNumberID: " + m_TSubstitutedNumberEntry.m_InternalNumberID);
				}
				if (m_TSubstitutedNumberEntry.m_UserID_Is_Null)
				{
					returnString.AppendLine("UserID: DBNULL");
				}
				else
				{
					returnString.AppendLine("UserID: " + m_TSubstitutedNumberEntry.m_UserID);
				}

				return (returnString.ToString());
			}
			finally { MonitorExit(thisLock); }
		}

		/// <summary>
		/// Workaround for cyclic references which makes local entries never being freed by garbage
		/// collector. Sets <c>m_DataRowId</c> to <c>Guid.Empty</c> and 
		/// the reference to the owning collection <c>m_UserEnum</c> and the parent entry to null.
		/// </summary>
		public virtual void Dispose()
		{
			object thisLock = MonitorEnter("Dispose");
			try
			{
				// Clearing these references breaks the cycle between the entry, its parent and its
				// enum; an empty m_DataRowId afterwards lets MonitorEnter run without a lock.
				m_UserEnum = null;
				parentEntry = null;
        		m_TSubstitutedNumberEntry.m_DataRowId = Guid.Empty;
			}
			finally { MonitorExit(thisLock); }
		}
		#endregion	

		#region internal methods

		/// <summary>
		/// This method tries to enter the reference of the local mutex (m_UserEnum)
		/// to avoid "System.Threading.SynchronizationLockException"s 
		/// </summary>
		/// <returns>The entered lock object, or null if there is none</returns>
		internal virtual object MonitorEnter (string methodName) 
		{
			// Entries with a non-empty m_DataRowId must always have a UserEnum to lock on; only
			// local entries, with Guid.Empty, may run without a lock.
			object thisLock = m_UserEnum;
			if (thisLock == null) 
			{
				if (m_TSubstitutedNumberEntry.m_DataRowId != Guid.Empty)
				{
					throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				}
				// A null return tells MonitorExit that there is nothing to release.
				return null;
			}
			else
			{
				System.Threading.Monitor.Enter(thisLock);
				return thisLock;
			}
		}


		/// <summary>
		/// This method tries to exit the reference of the local mutex (m_UserEnum) 
		/// to avoid "System.Threading.SynchronizationLockException"s 
		/// </summary>
		internal virtual void MonitorExit (object mutex) 
		{
			if (mutex != null)
			{
				System.Threading.Monitor.Exit(mutex);
			}
		}

		#endregion

		#region Beautification

		/// <summary>
		/// Gets OwnerName for this Number from the containig InternalNumbersWithOwners-View by searching for the matching InternalNumberID. 
		/// </summary>
		/// <param name="view">Reference to the View where the InternalNumberID Is being looked at.</param>
		/// <returns>OwnerName for the InternalNumberID defined in this Entry or empty string if the corresponding Entry does not exist.</returns>
		public string GetOwnerName(InternalNumbersWithOwnersViewPrimaryCollection view)
		{
			// The lookup uses InternalNumberID without checking its null flag, so an unset ID
			// looks up whatever value the field holds.
			if(view.ContainsObjectByPrimaryKey(this.InternalNumberID))
				return view.GetObjectByPrimaryKey(this.InternalNumberID).OwnerName;
			else
				return "";
		}

		/// <summary>
		/// Gets IsGroup for the Owner of this Number from the containig InternalNumbersWithOwners-View by searching for the matching InternalNumberID. 
		/// </summary>
		/// <param name="view">Reference to the View where the InternalNumberID Is being looked at.</param>
		/// <returns>IsGroup for the OwnerGroup the corresponding Entry belongs to; false if the corresponding Entry does not exist.</returns>
		public bool IsOwnerGroup(InternalNumbersWithOwnersViewPrimaryCollection view)
		{
			if(view.ContainsObjectByPrimaryKey(this.InternalNumberID))
				return view.GetObjectByPrimaryKey(this.InternalNumberID).IsGroup;
			else
				return false;
		}

		/// <summary>
		/// Gets InternalNumber for this Number from the containig InternalNumbersWithOwners-View by searching for the matching InternalNumberID
		/// </summary>
		/// <param name="view">Reference to the View where the InternalNumberID Is being looked at.</param>
		/// <returns>InternalNumber for the InternalNumberID specefied in this Entry or "" if the corresponding Entry does not exist.</returns>
		public string GetInternalNumber(InternalNumbersWithOwnersViewPrimaryCollection view)
		{
			if(view.ContainsObjectByPrimaryKey(this.InternalNumberID))
				return view.GetObjectByPrimaryKey(this.InternalNumberID).Number;
			else
				return "";
		}

		/// <summary>
		/// Gets the public number list associated with the internal number id of this entry
		/// </summary>
		/// <param name="view">Reference to the View where the InternalNumberID Is being looked at.</param>
		/// <returns>Comma-seperated list containing all the PublicNumbers linked to the InternalNumberID specefied in this Entry or "" if the corresponding Entry does not exist.</returns>
		public string GetPublicNumberList(InternalNumbersWithOwnersViewPrimaryCollection view)
		{
			if (view.ContainsObjectByPrimaryKey(this.InternalNumberID))
				return view.GetObjectByPrimaryKey(this.InternalNumberID).PublicNumberList;
			else
				return "";
		}

		#endregion

    } // end of SubstitutedNumberEntry
} // end of namespace
