/*
 * Wraps one transport record of a role membership (TRoleMemberEntry) in a proxy that exposes each
 * column as a property with its own is-null flag, and guards every access with a lock on the
 * owning RoleEnum. A new entry starts detached, with all flags null, Guid.Empty as DataRowId and
 * no RoleEnum, so MonitorEnter returns null and no lock is taken. The internal constructor instead
 * binds an existing transport record together with its RoleEnum. Setters write the value and clear
 * its flag, while the SetXxxNull methods only raise the flag. ValidateNotNullMembers, Clone,
 * ApplyData and Verbose all read these same transport fields, and Dispose detaches the entry so
 * that later calls run without locking.
 */
using TorveRia.WSSecurity;
using static TorveRia.WSSecurity.TRoleMemberEnum;
using System;
using System.Text;





using TorveRia;
using TorroTia.ClientServerUtilities;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorroTia.HardcodedDefaults;
using TRoleMemberEntry = TorveRia.WSSecurity.TRoleMemberEnum.TRoleMemberEntry;

namespace TorveRia.Proxies.Security {
            public class RoleMemberEntry : SObject, IDisposable
{

                /// <summary>
                /// Trace descriptor shared by all instances, tagged with the generic trace module
                /// and this type.
                /// </summary>
                protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.GENERIC, typeof(RoleMemberEntry));
				
                /// <summary>
                /// The transport record that holds every column value and its _Is_Null flag;
                /// properties read and write it directly, and SetTransportObject replaces it as a
                /// whole.
                /// </summary>
                internal TRoleMemberEntry m_TRoleMemberEntry;
                /// <summary>
                /// Owning RoleEntry; RoleMemberEntryCollection.Add and the collection's indexer
                /// setter assign it, Dispose clears it, and from outside it can only be read
                /// through ParentEntry.
                /// </summary>
                internal RoleEntry parentEntry;

                /// <summary>
                /// Lock owner: MonitorEnter locks on this object, so all entries and collections
                /// that share the same RoleEnum are serialised against each other. Null means the
                /// entry is detached and runs without a lock.
                /// </summary>
                internal RoleEnum m_RoleEnum;

				public RoleMemberEntry()

				{
                    // Must be null before any property call below, so that MonitorEnter takes the
                    // detached path instead of locking.
                    m_RoleEnum = null;
					
                    // Instantiate internal Members.
                    SetTransportObject(new TRoleMemberEntry());
					
					#region Init Member Variables
					// Init Member Variables
					m_TRoleMemberEntry.m_EntryId_Is_Null = true;
					m_TRoleMemberEntry.m_RoleID_Is_Null = true;
					m_TRoleMemberEntry.m_Type_Is_Null = true;
					m_TRoleMemberEntry.m_MemberString_Is_Null = true;
					m_TRoleMemberEntry.m_MemberBytes_Is_Null = true;
					m_TRoleMemberEntry.m_MemberID_Is_Null = true;
					#endregion // Init Member Variables
					
                    // No DataRowId for new Entries
                    m_TRoleMemberEntry.m_DataRowId = Guid.Empty;
					
                	// Runs after DataRowId has been set to Guid.Empty, because the Type setter
                	// reached from here calls MonitorEnter with no RoleEnum, and that throws for a
                	// non-empty DataRowId but returns null for an empty one. Result: Type becomes
                	// RoleMembersUser with IsTypeNull false, and every other Is...Null flag stays
                	// true.
                	SetDefaultValues();
				}

                /// <summary>
                /// Binds an existing transport record to the RoleEnum that owns it, using its
                /// values and flags as they stand, with no defaults applied;
                /// RoleMemberEntryCollection uses this to wrap each transport element.
                /// </summary>
                internal RoleMemberEntry(RoleEnum inRoleEnum, TRoleMemberEntry TEntry)

                {
                    m_RoleEnum = inRoleEnum;
                    SetTransportObject(TEntry);

                }
				
                /// <summary>
                /// Get Access to the TRoleMemberEntry object. This is needed for Serialization.
                /// This member func is defined and used here so as TRoleMemberEntry exists in the WebService Proxy.
                /// </summary>
                internal virtual TRoleMemberEntry TRoleMemberEntry

                {
                    get
                    {
                        return m_TRoleMemberEntry;
                    }
                }


                /// <summary>
                /// Null for an entry made with the public constructor until it is added to a
                /// collection that has a parent.
                /// </summary>
                public virtual RoleEntry ParentEntry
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
                /// Falls back to 0 for a detached entry; otherwise it forwards the owning
                /// RoleEnum's number.
                /// </summary>
                protected virtual long ProxyNumber
                {
                    get
                    {
                  		if(m_RoleEnum == null)
                    	{
                            return 0;
                        }
                        
                        return m_RoleEnum.ProxyNumber;
                    }
				}

				#region Public properties

                /*****************************************
                 * EntryId of RoleMemberEntry Entry
                 *****************************************/
                /// <summary>
                /// The (locally) unique primary key of this entry.
                /// </summary>
				public virtual int EntryId
                {
                    // There is no setter, so the key only arrives through the transport record or
                    // through Clone. The getter returns the stored int even when IsEntryIdNull is
                    // true, so callers check the flag first.
                    get
					{
                        object mutex = MonitorEnter("EntryId,Get");
                        try
                        {
						    return m_TRoleMemberEntry.m_EntryId;
						}
                        finally
                        {
                            MonitorExit(mutex);
                        }
					}
				}
					
				/// <summary>
				/// True for entries from the public constructor until Clone copies a key in;
				/// ToString, Verbose and EntryIdComparer branch on this flag.
				/// </summary>
				public virtual bool IsEntryIdNull
					{
						get
						{
                            object mutex = MonitorEnter("IsEntryIdNull,Get");
                            try
                            {
                                return m_TRoleMemberEntry.m_EntryId_Is_Null;
                            }
                            finally
                            {
                                MonitorExit(mutex);
                            }
						}
					}

					
                /*****************************************
                 * RoleID of RoleMemberEntry Entry
                 *****************************************/
                /// <summary>
                /// The Foreign Key to the Roles definition.
                /// </summary>
				public virtual int RoleID
					{
						get
						{
                            object mutex = MonitorEnter("RoleID,Get");
                            try
                            {
                                return m_TRoleMemberEntry.m_RoleID;
                            }
                            finally
                            {
                                MonitorExit(mutex);
                            }
						}
						// Also clears the null flag, and no SetRoleIDNull exists.
						// RoleMemberEntryCollection.asTEntryEnum overwrites RoleID with the
						// parent's RoleID when packing, so a value set here is replaced at that
						// point.
						set
						{
                            object mutex = MonitorEnter("RoleID,Set");
                            try
                            {
                                m_TRoleMemberEntry.m_RoleID = Convert.ToInt32(value);
                                m_TRoleMemberEntry.m_RoleID_Is_Null = false;									
                            }
                            finally
                            {
                                MonitorExit(mutex);
                            }
						}
					}
					
				public virtual bool IsRoleIDNull
					{
						get
						{
                            object mutex = MonitorEnter("IsRoleIDNull,Get");
                            try
                            {
                                return m_TRoleMemberEntry.m_RoleID_Is_Null;
                            }
                            finally
                            {
                                MonitorExit(mutex);
                            }
						}
					}

					
                /*****************************************
                 * Type of RoleMemberEntry Entry
                 *****************************************/
                /// <summary>
                /// Identifies the type of grantee: group, user, etc.
                /// </summary>
				public virtual RoleMembershipType Type
					{
						// The enum is narrowed to short for the transport field and cast back by
						// the getter. Setting also clears the flag that ValidateNotNullMembers
						// checks.
						set
						{
                            object mutex = MonitorEnter("Type,Set");
                            try
                            {
                                m_TRoleMemberEntry.m_Type = (short)value;
                                m_TRoleMemberEntry.m_Type_Is_Null = false;									
                            }
                            finally
                            {
                                MonitorExit(mutex);
                            }
						}

                        // Returns the cast field even while IsTypeNull is true.
                        get
						{
                            object mutex = MonitorEnter("Type,Get");
                            try
                            {
                                return (RoleMembershipType)m_TRoleMemberEntry.m_Type;
                            }
                            finally
                            {
                                MonitorExit(mutex);
                            }
						}
					}
					
				public virtual bool IsTypeNull
					{
						get
						{
                            object mutex = MonitorEnter("IsTypeNull,Get");
                            try
                            {
                                return m_TRoleMemberEntry.m_Type_Is_Null;
                            }
                            finally
                            {
                                MonitorExit(mutex);
                            }
						}
					}
					
					
                /*****************************************
                 * MemberString of RoleMemberEntry Entry
                 *****************************************/
                /// <summary>
                /// Identifies the users or groups. Used for passing commands.
                /// </summary>
				public virtual string MemberString
					{
						get
						{
                            object mutex = MonitorEnter("MemberString,Get");
                            try
                            {
                                return m_TRoleMemberEntry.m_MemberString;
                            }
                            finally
                            {
                                MonitorExit(mutex);
                            }
						}
						// Null is rejected with SBaseException, and clearing goes through
						// SetMemberStringNull instead, which raises the flag but keeps the old
						// string. Example: set "abc", then call SetMemberStringNull;
						// IsMemberStringNull is now true while this getter still returns "abc".
						set
						{
                            object mutex = MonitorEnter("MemberString,Set");
                            try
                            {
                                if(value == null)
                                {
                                    throw new SBaseException("Use SetNull() Method");
                                }

                                m_TRoleMemberEntry.m_MemberString = value;
                                m_TRoleMemberEntry.m_MemberString_Is_Null = false;
                            }
                            finally
                            {
                                MonitorExit(mutex);
                            }
						}
					}
					
				public virtual bool IsMemberStringNull
					{
						get
						{
                            object mutex = MonitorEnter("IsMemberStringNull,Get");
                            try
                            {
                                return m_TRoleMemberEntry.m_MemberString_Is_Null;
                            }
                            finally
                            {
                                MonitorExit(mutex);
                            }
						}
					}

					
                /*****************************************
                 * MemberBytes of RoleMemberEntry Entry
                 *****************************************/
                /// <summary>
                /// Identifies the users or groups. Used for passing commands.
                /// </summary>
				public virtual byte[] MemberBytes
					{
						get
						{
                            object mutex = MonitorEnter("MemberBytes,Get");
                            try
                            {
                                return m_TRoleMemberEntry.m_MemberBytes;
                            }
                            finally
                            {
                                MonitorExit(mutex);
                            }
						}
						// Same null rule as MemberString. The array is stored by reference, so
						// later changes to the caller's array show through this entry.
						set
						{
                            object mutex = MonitorEnter("MemberBytes,Set");
                            try
                            {
                                if(value == null)
                                {
                                    throw new SBaseException("Use SetNull() Method");
                                }

                                m_TRoleMemberEntry.m_MemberBytes = value;
                                m_TRoleMemberEntry.m_MemberBytes_Is_Null = false;
                            }
                            finally
                            {
                                MonitorExit(mutex);
                            }
						}
					}
					
				public virtual bool IsMemberBytesNull
					{
						get
						{
                            object mutex = MonitorEnter("IsMemberBytesNull,Get");
                            try
                            {
                                return m_TRoleMemberEntry.m_MemberBytes_Is_Null;
                            }
                            finally
                            {
                                MonitorExit(mutex);
                            }
						}
					}

					
                /*****************************************
                 * MemberID of RoleMemberEntry Entry
                 *****************************************/
                /// <summary>
                /// Identifies the users or groups. Normally used when adding entries to Roles. Setting to -1 instructs the system to find the appropriate ID. None ID can be misleading.
                /// </summary>
				public virtual int MemberID
					{
						get
						{
                            object mutex = MonitorEnter("MemberID,Get");
                            try
                            {
                                return m_TRoleMemberEntry.m_MemberID;
                            }
                            finally
                            {
                                MonitorExit(mutex);
                            }
						}
						// Any int is stored as given, including -1, and the null flag is cleared.
						set
						{
                            object mutex = MonitorEnter("MemberID,Set");
                            try
                            {
                                m_TRoleMemberEntry.m_MemberID = Convert.ToInt32(value);
                                m_TRoleMemberEntry.m_MemberID_Is_Null = false;									
                            }
                            finally
                            {
                                MonitorExit(mutex);
                            }
						}
					}
					
				public virtual bool IsMemberIDNull
					{
						get
						{
                            object mutex = MonitorEnter("IsMemberIDNull,Get");
                            try
                            {
                                return m_TRoleMemberEntry.m_MemberID_Is_Null;
                            }
                            finally
                            {
                                MonitorExit(mutex);
                            }
						}
					}

					

				#endregion // Public properties

				#region Internal methods
                /// <summary>
                /// Copies the information from the Transport Object to the Proxy Object.
                /// </summary>
                /// <param name="TEntry"></param>
                internal virtual void SetTransportObject(TRoleMemberEntry TEntry)
                {
                    // Replaces the record as a whole, so this entry no longer sees the old
                    // record's values, flags or DataRowId.
                    m_TRoleMemberEntry = TEntry;
                }


				#endregion // Internal methods

                #region Public methods (that are not properties)

                /// <summary>
                /// Sets 'Type' to its default value as specified in the SetTypeAndDefaultValues method
                /// </summary>
                public virtual void SetTypeDefaultValue()
                {
                    object mutex = MonitorEnter("SetTypeDefaultValue");
                    try
                    {
                        // Goes through the Type setter, so the flag is cleared too. The nested
                        // MonitorEnter on the same RoleEnum is allowed because a thread can
                        // re-enter a Monitor lock it already holds.
                        Type = RoleMembershipType.RoleMembersUser;
                    }
                    finally
                    {
                        MonitorExit(mutex);
                    }
                }

                public virtual void SetMemberStringNull()
                {
                    object mutex = MonitorEnter("SetMemberStringNull");
                    try
                    {
                        // Only the flag changes; the stored string stays and is still carried over
                        // by Clone and ApplyData.
                        m_TRoleMemberEntry.m_MemberString_Is_Null = true;
                    }
                    finally
                    {
                        MonitorExit(mutex);
                    }
                }

                public virtual void SetMemberBytesNull()
                {
                    object mutex = MonitorEnter("SetMemberBytesNull");
                    try
                    {
                        // Only the flag changes; the array reference stays in the field.
                        m_TRoleMemberEntry.m_MemberBytes_Is_Null = true;
                    }
                    finally
                    {
                        MonitorExit(mutex);
                    }
                }

                public virtual void SetMemberIDNull()
                {
                    object mutex = MonitorEnter("SetMemberIDNull");
                    try
                    {
                        // Only the flag changes; the stored int stays in the field.
                        m_TRoleMemberEntry.m_MemberID_Is_Null = true;
                    }
                    finally
                    {
                        MonitorExit(mutex);
                    }
                }

                /// <summary>
                /// Copies the values from a newly entered dialog into the current entry
                /// </summary>
                /// <param name="entry"></param>
                public virtual void ApplyData(RoleMemberEntry entry)
                {
                    // Copies RoleID, Type, MemberString, MemberBytes and MemberID with their flags
                    // from entry. EntryId, DataRowId, RoleEnum and the parent stay those of this
                    // entry, so the target keeps its identity. Only this entry's RoleEnum is
                    // locked, and entry's fields are read directly without taking its lock.
                    object mutex = MonitorEnter("ApplyData");
                    try
                    {
                            m_TRoleMemberEntry.m_RoleID_Is_Null = entry.m_TRoleMemberEntry.m_RoleID_Is_Null;
                            m_TRoleMemberEntry.m_RoleID = entry.m_TRoleMemberEntry.m_RoleID;
                            m_TRoleMemberEntry.m_Type_Is_Null = entry.m_TRoleMemberEntry.m_Type_Is_Null;
                            m_TRoleMemberEntry.m_Type = entry.m_TRoleMemberEntry.m_Type;
                            m_TRoleMemberEntry.m_MemberString_Is_Null = entry.m_TRoleMemberEntry.m_MemberString_Is_Null;
                            m_TRoleMemberEntry.m_MemberString = entry.m_TRoleMemberEntry.m_MemberString;
                            m_TRoleMemberEntry.m_MemberBytes_Is_Null = entry.m_TRoleMemberEntry.m_MemberBytes_Is_Null;
                            m_TRoleMemberEntry.m_MemberBytes = entry.m_TRoleMemberEntry.m_MemberBytes;
                            m_TRoleMemberEntry.m_MemberID_Is_Null = entry.m_TRoleMemberEntry.m_MemberID_Is_Null;
                            m_TRoleMemberEntry.m_MemberID = entry.m_TRoleMemberEntry.m_MemberID;
                    }
                    finally
                    {
                        MonitorExit(mutex);
                    }
                }

                /// <summary>
                /// Checks if all not-null values of the collection have been filled in before sending the entry to to the server.
                /// </summary>
                public virtual void ValidateNotNullMembers()

                {
                    object mutex = MonitorEnter("ValidateNotNullMembers");
                    try
                    {
                        // Type is the only column checked. An entry from the public constructor
                        // passes because SetDefaultValues filled Type, so this throws mainly for
                        // transport records whose Type flag is still set; the exception names the
                        // column "Type".
                        if(m_TRoleMemberEntry.m_Type_Is_Null)
                        {
                            throw new SConfigDataException(SMessageResources.EXCEPTION_NOT_ALL_MANDATORY_VALUES_ARE_ASSIGNED, "Type");
                        }
                    }
                    finally
                    {
                        MonitorExit(mutex);
                    }
                }
                
                /// <summary>
                /// Sets all values to their defaults as specified in the table definition. Calls all SetDefaultValue methods of all mamber variables in case these are no value types.
                /// </summary>
                public virtual void SetDefaultValues()
                {
                    object mutex = MonitorEnter("SetDefaultValues");
                    try
                    {
                        // Type is the only column that gets a default; the other columns keep
                        // whatever flags they have.
                        SetTypeDefaultValue();
                    }
                    finally
                    {
                        MonitorExit(mutex);
                    }
                }
                
                /// <summary>
                /// Global Display function. String is build by Members marked with IsDisplay inthe Database Table
                /// </summary>
                /// <returns>Concatenated String of all Display markes Members</returns>

                public override string ToString()
                {
                    object mutex = MonitorEnter("ToString");
                    try
                    {
                        string retVal = "";

                        // Uses the EntryId when it is present and otherwise the SObjectID from the
                        // SObject base, so an unsaved entry still gets its own text. Example: a
                        // non-null EntryId of 42 gives "42".
                        if(m_TRoleMemberEntry.m_EntryId_Is_Null)
                        {
                            retVal += this.SObjectID.ToString();
                        }
                        else
                        {
                            retVal += m_TRoleMemberEntry.m_EntryId.ToString();
                        }
                        
                        
                        return retVal;
                    }
                    finally
                    {
                        MonitorExit(mutex);
                    }
                }

				/// <summary>
				/// Creates a deep copy of this object
				/// </summary>
				public virtual RoleMemberEntry Clone()
				{
                    object mutex = MonitorEnter("Clone");
                    try
                    {
                        // The copy comes from the public constructor, so it has no RoleEnum, no
                        // parent and an empty DataRowId. It is therefore detached, takes no locks,
                        // and can be added to a collection without a parent. Its defaults are then
                        // overwritten with this entry's values and flags, EntryId included.
                        RoleMemberEntry newEntry = new RoleMemberEntry();
					
                        newEntry.m_TRoleMemberEntry.m_EntryId_Is_Null = m_TRoleMemberEntry.m_EntryId_Is_Null;
                        newEntry.m_TRoleMemberEntry.m_EntryId = m_TRoleMemberEntry.m_EntryId;
                        newEntry.m_TRoleMemberEntry.m_RoleID_Is_Null = m_TRoleMemberEntry.m_RoleID_Is_Null;
                        newEntry.m_TRoleMemberEntry.m_RoleID = m_TRoleMemberEntry.m_RoleID;
                        newEntry.m_TRoleMemberEntry.m_Type_Is_Null = m_TRoleMemberEntry.m_Type_Is_Null;
                        newEntry.m_TRoleMemberEntry.m_Type = m_TRoleMemberEntry.m_Type;
                        newEntry.m_TRoleMemberEntry.m_MemberString_Is_Null = m_TRoleMemberEntry.m_MemberString_Is_Null;
                        newEntry.m_TRoleMemberEntry.m_MemberString = m_TRoleMemberEntry.m_MemberString;
                        newEntry.m_TRoleMemberEntry.m_MemberBytes_Is_Null = m_TRoleMemberEntry.m_MemberBytes_Is_Null;
                        newEntry.m_TRoleMemberEntry.m_MemberBytes = m_TRoleMemberEntry.m_MemberBytes;
                        newEntry.m_TRoleMemberEntry.m_MemberID_Is_Null = m_TRoleMemberEntry.m_MemberID_Is_Null;
                        newEntry.m_TRoleMemberEntry.m_MemberID = m_TRoleMemberEntry.m_MemberID;

                        return newEntry;
                    }
                    finally
                    {
                        MonitorExit(mutex);
                    }
				}

                public virtual string Verbose()
                {
                    object mutex = MonitorEnter("Verbose");
                    try
                    {
                        // Builds one line per column in a fixed order, each as "Name: value", or
                        // "Name: DBNULL" when the column's flag is set, whatever value is stored.
                        StringBuilder retVal = new StringBuilder();
                        if(m_TRoleMemberEntry.m_EntryId_Is_Null)
                        {
                            retVal.AppendLine("EntryId: " + "DBNULL");
                        }
                        else
                        {
                            retVal.AppendLine("EntryId: " + m_TRoleMemberEntry.m_EntryId.ToString());
                        }						
                        						
                        if(m_TRoleMemberEntry.m_RoleID_Is_Null)
                        {
                            retVal.AppendLine("RoleID: " + "DBNULL");
                        }
                        else
                        {
                            retVal.AppendLine("RoleID: " + m_TRoleMemberEntry.m_RoleID.ToString());
                        }						
            
                        if(m_TRoleMemberEntry.m_Type_Is_Null)
                        {
                            retVal.AppendLine("Type: " + "DBNULL");
                        }
                        else
                        {
                            retVal.AppendLine("Type: " + m_TRoleMemberEntry.m_Type.ToString());
                        }						
                        						
                        						
                        if(m_TRoleMemberEntry.m_MemberString_Is_Null)
                        {
                            retVal.AppendLine("MemberString: " + "DBNULL");
                        }
                        else
                        {
                            retVal.AppendLine("MemberString: " + m_TRoleMemberEntry.m_MemberString.ToString());
                        }						
                        						
                        						
                        if(m_TRoleMemberEntry.m_MemberBytes_Is_Null)
                        {
                            retVal.AppendLine("MemberBytes: " + "DBNULL");
                        }
                        else
                        {
                            retVal.AppendLine("MemberBytes: " + m_TRoleMemberEntry.m_MemberBytes.ToString());
                        }						
                        						
                        if(m_TRoleMemberEntry.m_MemberID_Is_Null)
                        {
                            retVal.AppendLine("MemberID: " + "DBNULL");
                        }
                        else
                        {
                            retVal.AppendLine("MemberID: " + m_TRoleMemberEntry.m_MemberID.ToString());
                        }						
                        						


                        return retVal.ToString();
                    }
                    finally
                    {
                        MonitorExit(mutex);
                    }
                }
                
                /// <summary>
                /// Clears all object references of this and the members.
                /// </summary>
                public virtual void Dispose()
                {
                    // The mutex is captured before m_RoleEnum is cleared, so MonitorExit still
                    // releases the lock that was taken.
                    object mutex = MonitorEnter("Dispose");
                    try
                    {
                        // RoleEnum and DataRowId are cleared together. With RoleEnum null but
                        // DataRowId still set, every later MonitorEnter would throw; with both
                        // cleared, later calls run unlocked.
                        m_RoleEnum = null;
                        parentEntry = null;

                        // Disabling Transport DataRows.
                        m_TRoleMemberEntry.m_DataRowId = Guid.Empty;
                    }
                    finally
                    {
                        MonitorExit(mutex);
                    }
                }


            #endregion

            #region Internal helper classes

                internal virtual object MonitorEnter(string methodName)
                {
                    // Copies the field into a local so that the same object is entered and
                    // returned even if Dispose clears m_RoleEnum meanwhile; callers pass the
                    // returned object to MonitorExit.
                    RoleEnum temp = m_RoleEnum;
                    
                    if(temp == null)
                    {
                        // A detached entry is tolerated only while it has no DataRowId; an entry
                        // that carries a DataRowId but has no RoleEnum raises
                        // SSystemCodeException.
                        if(m_TRoleMemberEntry.m_DataRowId != Guid.Empty)
                        {
                            throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
                        }

                        // Null tells MonitorExit that nothing was locked.
                        return null;
                    }
                    else
                    {
                        System.Threading.Monitor.Enter(temp);
                        return temp;
                    }
                }

                internal virtual void MonitorExit(object mutex)
                {
                    // Null comes from the detached path of MonitorEnter, where nothing was
                    // entered.
                    if(mutex == null)
                    {
                        return;
                    }

                    System.Threading.Monitor.Exit(mutex);
                }
                


            #endregion
		}



}
