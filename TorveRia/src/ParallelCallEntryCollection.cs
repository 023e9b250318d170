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
            /// <p class="pGeneratorDescription">This is a collection class that stores ParallelCallEntry objects.</p>
            /// </summary>
			public class ParallelCallEntryCollection : SArrayList
			{
				private         UserEntry           parentEntry;            // owner
				internal	    UserEnum            m_UserEnum;             // <p class="pGeneratorDescription">Class that is responsible for this collection.</p> 			
				// Constructors -------------------------------------------------------------------------------
				public ParallelCallEntryCollection() 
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
                internal ParallelCallEntryCollection(UserEntry parentEntry, UserEnum m_UserEnum, TParallelCallEnum.TParallelCallEntry[] tEntries)
				{
					// The owner and lock source are stored before the loop, because Add checks
					// parentEntry and locks on m_UserEnum for every entry it receives.
					this.parentEntry = parentEntry;
					this.m_UserEnum = m_UserEnum;
					// A null tEntries array throws here; an empty array yields an empty collection
					// that still carries its owner and lock.
					for (int i=0; i < tEntries.Length; i++)
					{
						// Each wrapper shares the enumeration object as its lock, so entries and
						// collection serialize on the same monitor.
						this.Add(new ParallelCallEntry(m_UserEnum, tEntries[i]));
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
						// Without an enumeration there is no proxy to ask, so 0 stands for "not
						// assigned".
						if (this.m_UserEnum == null)
							return 0;
						else
							return this.m_UserEnum.ProxyNumber; 
					}
				}
       
				/// <p class="pGeneratorDescription">Reference operator to return ParallelCallEntry</p> 	
                /// <returns>ParallelCallEntry</returns>
				public virtual new ParallelCallEntry this[int Index] 
				{
					get 
					{
						// The lock is m_UserEnum, which MonitorEnter returns as null when unset;
						// the get then runs unlocked.
						object mutex = MonitorEnter("this[int Index],Get");
						try
						{
							return (ParallelCallEntry) base.getItem(Index);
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
							// After replacing the item, the owner is stamped onto the new entry so
							// it reports the same ParentEntry as entries added through Add.
							base.setItem(Index, value);
							((ParallelCallEntry)List[Index]).parentEntry = this.parentEntry;
						}
						finally
						{
							MonitorExit(mutex);
						}
					}
				} // public virtual new ParallelCallEntry this[int Index] 

                /// <summary>
                /// Builds the transport object sent to the server: current entries and removed
                /// entries, each stamped with the owner's UserID. This method takes no lock of its
                /// own, and parentEntry must not be null.
                /// </summary>
                internal virtual TParallelCallEnum asTEntryEnum()
				{
                    TParallelCallEnum tle = new TParallelCallEnum();        // create new transport object, fill with data and return

					
					tle.ParallelCallsEntries = new TParallelCallEnum.TParallelCallEntry[this.Count];										

                    // RemovedObjects is filled by the base list on removal; those entries travel
                    // as deletions in a separate array.
                    tle.ParallelCallsDeletedEntries = new TParallelCallEnum.TParallelCallEntry[this.RemovedObjects.Count];
		
					for(int count=0; count < this.Count; count ++)                
					{
                        // The transport struct is taken by reference from the entry, so the UserID
                        // written next also changes the entry's own data.
                        tle.ParallelCallsEntries[count] = this[count].TParallelCallsEntry;
						// UserID always comes from the owning user entry, whatever value the entry
						// held, so moved or cloned entries are sent under the right user.
						tle.ParallelCallsEntries[count].m_UserID = this.parentEntry.UserID;
						tle.ParallelCallsEntries[count].m_UserID_Is_Null = false;																

						// Validation runs after the UserID stamp, so a failing entry aborts the
						// whole build and no partial transport object is returned.
						this[count].ValidateNotNullMembers();
					}

					// Deleted entries are not validated; only the owner's UserID is forced onto
					// them so the server can match the row.
					for(int count =0; count < this.RemovedObjects.Count; count ++)                
					{
                        tle.ParallelCallsDeletedEntries[count] = ((ParallelCallEntry)this.RemovedObjects[count]).TParallelCallsEntry;
					    tle.ParallelCallsDeletedEntries[count].m_UserID = this.parentEntry.UserID;
					    tle.ParallelCallsDeletedEntries[count].m_UserID_Is_Null = false;					
					}

					return tle;                
				}

				/// <p class="pGeneratorDescription">Removes entry from the collection.</p> 			
				public virtual void Remove(ParallelCallEntry entry)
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
				public virtual void Add(ParallelCallEntry entry)
				{
					object mutex = MonitorEnter("Add");
					try
					{
                        // An entry with a server row id can only join a collection that has an
                        // owner; new entries with an empty row id may go into a free-standing
                        // collection.
                        if (this.parentEntry == null && entry.m_TParallelCallEntry.m_DataRowId != Guid.Empty)
						{
							throw new TorroTia.Exceptions.SSystemCodeException("Adding entry to collection without enum reference is no allowed");
						}
						
						// The owner is set before the base add so any key-dictionary hook already
						// sees the final parent.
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
				public virtual void CopyFrom(ParallelCallEntryCollection sourceCol)
				{
					// Both this collection and the source are read under this collection's lock
					// only; the source's indexer takes its own lock per item.
					object mutex = MonitorEnter("CopyFrom");
					try
					{
						ParallelCallEntryCollection newCol = new ParallelCallEntryCollection();
						for (int count = 0; count < sourceCol.Count; count++)                                            
						{
							// Clones go through Add, so they get this collection's owner, and
							// their empty row id passes the owner check even without a parent.
							this.Add(sourceCol[count].Clone());
						}
					}
					finally
					{
						MonitorExit(mutex);
					}
				}

				/// <p class="pGeneratorDescription">Returns the reference to ParallelCallEntry object found by primary key. If the primary key is not found the method will return null.</p>
				/// <param name="EntryID">Integer value of the ParallelCallEntry that should be found.</param>
				/// <returns>The ParallelCallEntry object searched by primary key.</returns>
				public virtual ParallelCallEntry GetObjectByPrimaryKey(int EntryID)
				{
					object mutex = MonitorEnter("GetObjectByPrimaryKey");
					try
					{
						// The key string is the decimal EntryID, for example 42 becomes "42",
						// matching the key format expected by GetObjectByKey.
						string keyString = "";
						keyString += EntryID.ToString();
						return (ParallelCallEntry) this.GetObjectByKey(keyString);
					}
					finally
					{
						MonitorExit(mutex);
					}
				}

				/// <p class="pGeneratorDescription">Checks whether ParallelCallEntry object can be found by primary key.</p> 					
				/// <param name="EntryID">Integer value of the ParallelCallEntry that should be found.</param>
				/// <returns>True if the ParallelCallEntry object can be found; otherwise false.</returns>
				public virtual bool ContainsObjectByPrimaryKey(int EntryID)
				{
					object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
					try
					{
						// Same key format as GetObjectByPrimaryKey, for example EntryID 7 is
						// looked up as "7".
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
				public virtual ParallelCallEntrySortableCollection CreateSortableFilterCollection()
				{
					object mutex = MonitorEnter("CreateSortableFilterCollection");
					try
					{
						// The sortable copy holds references to the same entry objects, so edits
						// through it change these entries, while sorting it leaves this order
						// alone.
						return new ParallelCallEntrySortableCollection(this);
					}
					finally
					{
						MonitorExit(mutex);
					}
				}

				/// <summary>
				/// The hook is overridden so the base class can call it; this collection keeps no
				/// extra key dictionaries, so nothing is recorded.
				/// </summary>
				internal override void AddToKeyDictionaries(object ParallelCallEntryobj)
				{   
					ParallelCallEntry obj = (ParallelCallEntry)ParallelCallEntryobj;
				}

				internal override void RemoveFromKeyDictionaries(object ParallelCallEntryobj)
				{
					ParallelCallEntry obj = (ParallelCallEntry)ParallelCallEntryobj;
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
						// Entries are cleared while still locked on m_UserEnum; the fields are
						// nulled afterwards so MonitorExit still gets the mutex that was entered.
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
					// The lock object is the owning enumeration, so all collections and entries of
					// one user list serialize on one monitor. Without an enumeration no lock is
					// taken and null is returned.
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
					// A null mutex means MonitorEnter took no lock, so there is nothing to
					// release.
					if (mutex != null)
					{
						System.Threading.Monitor.Exit(mutex);
					}
				}

				//Class variables -----------------------------------------------------------------------------
				protected static	TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.CLIENTLIB, typeof(Proxies.Users.ParallelCallEntryCollection));
			}
		}
	}
}
