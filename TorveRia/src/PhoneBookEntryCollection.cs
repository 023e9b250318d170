using System;


using TorveRia;
using TorveRia.WSUser;

namespace TorveRia
{
	namespace Proxies 
	{
		namespace Users 
		{
            /// <summary>
            /// <p class="pGeneratorDescription">This is a collection class that stores PhoneBookEntry objects.</p>
            /// </summary>
			public class PhoneBookEntryCollection : SArrayList
			{
				private         UserEntry           parentEntry;            // owner
				internal	    UserEnum            m_UserEnum;             // <p class="pGeneratorDescription">Class that is responsible for this collection.</p> 			
				// Constructors -------------------------------------------------------------------------------
				public PhoneBookEntryCollection() 
				{
				}

				/// <param name="parentEntry">
				/// The impacted user entry. 
				/// </param>
				/// <param name="m_UserEnum">
				/// The class communicating with the servers Enumeration component. 
				/// </param>
				/// <param name="tEntries">
				/// The data returned from the server Enumeration component. 
				/// </param>
                internal PhoneBookEntryCollection(UserEntry parentEntry, UserEnum m_UserEnum, TPhoneBookEnum.TPhoneBookEntry[] tEntries)
				{
					// Owner and lock are set before the loop because Add checks parentEntry and
					// locks on m_UserEnum for each entry.
					this.parentEntry = parentEntry;
					this.m_UserEnum = m_UserEnum;
					// A null tEntries throws here; an empty array gives an empty collection that
					// still has its owner.
					for (int i=0; i < tEntries.Length; i++)
					{
						this.Add(new PhoneBookEntry(m_UserEnum, tEntries[i]));
					}		
				}
				// Properties ---------------------------------------------------------------------------------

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
       
				/// <p class="pGeneratorDescription">Reference operator to return PhoneBookEntry</p> 	
                /// <returns>PhoneBookEntry</returns>
				public virtual new PhoneBookEntry this[int Index] 
				{
					get 
					{
						// The lock is the owning enumeration; without one, the get runs unlocked.
						object mutex = MonitorEnter("this[int Index],Get");
						try
						{
							return (PhoneBookEntry) base.getItem(Index);
						}
						finally
						{
							MonitorExit(mutex);
						}
					}
					set 
					{
						object mutex = MonitorEnter("this[int Index],Set");
						try
						{
							// The replacing entry gets this collection's owner, as Add would give
							// it.
							base.setItem(Index, value);
							((PhoneBookEntry)List[Index]).parentEntry = this.parentEntry;
						}
						finally
						{
							MonitorExit(mutex);
						}
					}
				} // public virtual new PhoneBookEntry this[int Index] 

                /// <summary>
                /// Builds the server transport object for current and removed entries. No lock is
                /// taken here, and parentEntry must be set.
                /// </summary>
                internal virtual TPhoneBookEnum asTEntryEnum()
				{
                    TPhoneBookEnum tle = new TPhoneBookEnum();        // create new transport object, fill with data and return

					
					tle.PhoneBookEntries = new TPhoneBookEnum.TPhoneBookEntry[this.Count];										

                    tle.PhoneBookDeletedEntries = new TPhoneBookEnum.TPhoneBookEntry[this.RemovedObjects.Count];
		
					for(int count=0; count < this.Count; count ++)                
					{
                        // The struct is taken by reference, so the stamped UserID also changes the
                        // entry itself.
                        tle.PhoneBookEntries[count] = this[count].TPhoneBookEntry;
						// The owner's UserID always overrides the entry's own value.
						tle.PhoneBookEntries[count].m_UserID = this.parentEntry.UserID;
						tle.PhoneBookEntries[count].m_UserID_Is_Null = false;																

						// Runs after stamping; a missing Hide aborts the whole build with
						// SConfigDataException.
						this[count].ValidateNotNullMembers();
					}

					for(int count =0; count < this.RemovedObjects.Count; count ++)                
					{
                        // Removed entries go to the deletion array unvalidated, stamped only with
                        // the owner's UserID.
                        tle.PhoneBookDeletedEntries[count] = ((PhoneBookEntry)this.RemovedObjects[count]).TPhoneBookEntry;
					    tle.PhoneBookDeletedEntries[count].m_UserID = this.parentEntry.UserID;
					    tle.PhoneBookDeletedEntries[count].m_UserID_Is_Null = false;					
					}

					return tle;                
				}

				/// <p class="pGeneratorDescription">Removes entry from the collection.</p> 			
				public virtual void Remove(PhoneBookEntry entry)
				{
					object mutex = MonitorEnter("Remove");
					try
					{
						base.Remove(entry);
					}
					finally
					{
						MonitorExit(mutex);
					}
				}

				/// <p class="pGeneratorDescription">Adds entry to the collection.</p> 						
				public virtual void Add(PhoneBookEntry entry)
				{
					object mutex = MonitorEnter("Add");
					try
					{
                        // Entries carrying a server row id may only join a collection that has an
                        // owner; new entries are allowed anywhere.
                        if (this.parentEntry == null && entry.m_TPhoneBookEntry.m_DataRowId != Guid.Empty)
						{
							throw new TorroTia.Exceptions.SSystemCodeException("Adding entry to collection without enum reference is no allowed");
						}
						
						// The owner is set before the base add so the add hooks see the final
						// parent.
						entry.parentEntry = this.parentEntry;
						base.Add((object)entry);
					}
					finally
					{
						MonitorExit(mutex);
					}
				}

				/// <p class="pGeneratorDescription">Adds clones of all entries of another collection to this collection.</p>
				/// <param name="sourceCol">Collection whose entries are cloned.</param>
				public virtual void CopyFrom(PhoneBookEntryCollection sourceCol)
				{
					object mutex = MonitorEnter("CopyFrom");
					try
					{
						PhoneBookEntryCollection newCol = new PhoneBookEntryCollection();
						for (int count = 0; count < sourceCol.Count; count++)                                            
						{
							// Clones have an empty row id and get this collection's owner through
							// Add.
							this.Add(sourceCol[count].Clone());
						}
					}
					finally
					{
						MonitorExit(mutex);
					}
				}

				/// <p class="pGeneratorDescription">Returns the reference to PhoneBookEntry object found by primary key. If the primary key is not found the method will return null.</p>
				/// <param name="EntryID">Integer value of the PhoneBookEntry that should be found.</param>
				/// <returns>The PhoneBookEntry object searched by primary key.</returns>
				public virtual PhoneBookEntry GetObjectByPrimaryKey(int EntryID)
				{
					object mutex = MonitorEnter("GetObjectByPrimaryKey");
					try
					{
						// The key is the decimal EntryID, for example 42 becomes "42".
						string keyString = "";
						keyString += EntryID.ToString();
						return (PhoneBookEntry) this.GetObjectByKey(keyString);
					}
					finally
					{
						MonitorExit(mutex);
					}
				}

				/// <p class="pGeneratorDescription">Checks whether PhoneBookEntry object can be found by primary key.</p> 					
				/// <param name="EntryID">Integer value of the PhoneBookEntry that should be found.</param>
				/// <returns>True if the PhoneBookEntry object can be found; otherwise false.</returns>
				public virtual bool ContainsObjectByPrimaryKey(int EntryID)
				{
					object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
					try
					{
						// Same key format as GetObjectByPrimaryKey.
						string keyString = "";
						keyString += EntryID.ToString();
						return this.ContainsObjectByKey(keyString);
					}
					finally
					{
						MonitorExit(mutex);
					}
				}

				/// <p class="pGeneratorDescription">Create a collection suitable for data binding and easy sorting. NOTE: The "original" collection
				/// itself is not sorted just the returned filter collection can be sorted.</p>
				/// <returns>A new collection containing only references to the data rows.</returns>
				public virtual PhoneBookEntrySortableCollection CreateSortableFilterCollection()
				{
					object mutex = MonitorEnter("CreateSortableFilterCollection");
					try
					{
						// The view shares the entry objects; sorting it leaves this collection's
						// order unchanged.
						return new PhoneBookEntrySortableCollection(this);
					}
					finally
					{
						MonitorExit(mutex);
					}
				}

				/// <summary>
				/// No extra key dictionaries are kept, so the hook records nothing.
				/// </summary>
				internal override void AddToKeyDictionaries(object PhoneBookEntryobj)
				{   
					PhoneBookEntry obj = (PhoneBookEntry)PhoneBookEntryobj;
				}

				internal override void RemoveFromKeyDictionaries(object PhoneBookEntryobj)
				{
					PhoneBookEntry obj = (PhoneBookEntry)PhoneBookEntryobj;
				}

				internal override void ClearKeyDictionaries()
				{
				}
          
				/// <p class="pGeneratorDescription">Delete all entries from collection and cleanup.</p> 			
				public virtual void Dispose() 
				{
					object mutex = MonitorEnter("Dispose");
					try
					{
						// Cleared under the lock; fields are nulled afterwards while mutex still
						// holds the entered object.
						this.Clear();
						this.parentEntry	= null;
						this.m_UserEnum	= null;
					}
					finally
					{
						MonitorExit(mutex);
					}
				} // public virtual void Dispose() 
				// Protected/Private methods ------------------------------------------------------------------

				internal override object MonitorEnter(string methodName)
				{
					// The lock is the owning enumeration, shared by collections and entries of one
					// user list; none means no lock.
					object mutex	= this.m_UserEnum;
					if (mutex == null)
					{
						return null;
					}
					else
					{
						System.Threading.Monitor.Enter(mutex);
						return mutex;
					}
				}
				internal override void MonitorExit(object mutex)
				{
					if (mutex != null)
					{
						System.Threading.Monitor.Exit(mutex);
					}
				}

				/// <summary>
				/// Adds clones of source entries whose Name starts with the given prefix, comparing
				/// case sensitively. No lock is taken here. A null prefix throws, and the empty
				/// prefix matches every entry.
				/// </summary>
				public virtual void FilterCopyFrom(PhoneBookEntryCollection sourceCol, string NameBeginsWith)
                {
					int count = NameBeginsWith.Length;
					foreach (PhoneBookEntry entry in sourceCol)
                    {
						// The length check keeps Substring in range; for example prefix "Ann" (3)
						// skips "An" (2) and matches "Anna" because "Ann" equals "Ann". A NULL
						// Name flag is not checked, so the stored string is used.
						if (count <= entry.Name.Length && 0 == String.Compare(entry.Name.Substring(0,count),NameBeginsWith))
 							Add(entry.Clone());
                    }
                }

				//Class variables -----------------------------------------------------------------------------
				protected static	TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.CLIENTLIB, typeof(Proxies.Users.PhoneBookEntryCollection));
			}
		}
	}
}
