/*
 * Holds the RoleMemberEntry proxies of one RoleEntry and turns them back into a TRoleMemberEnum
 * transport record; it also provides a sortable, bindable snapshot of them. The internal
 * constructor wraps each transport element in a proxy that shares the collection's RoleEnum, so
 * the entries and the collection lock on the same object, and Add and the indexer setter stamp the
 * collection's parent onto each entry. asTEntryEnum packs the live entries and the base class's
 * RemovedObjects into two arrays, writes the parent's RoleID into each record and validates the
 * live ones. RoleMemberEntrySortableCollection copies the entries into a List, sorts it by
 * property name and notifies bound consumers with a Reset event.
 */
using TorveRia.WSSecurity;
using static TorveRia.WSSecurity.TRoleMemberEnum;
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;



using TorveRia;
using TorroTia.ClientServerUtilities;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorroTia.HardcodedDefaults;
using TRoleMemberEntry = TorveRia.WSSecurity.TRoleMemberEnum.TRoleMemberEntry;

namespace TorveRia.Proxies.Security {
            public class RoleMemberEntryCollection : SArrayList
{
                /// <summary>
                /// Trace descriptor shared by all instances, tagged with the generic trace module
                /// and this type.
                /// </summary>
                protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.GENERIC, typeof(RoleMemberEntryCollection));

                /// <summary>
                /// Role these entries belong to. asTEntryEnum reads its RoleID, so it must be
                /// non-null whenever there are entries or removed objects to pack; it stays null
                /// under the public constructor.
                /// </summary>
                private RoleEntry parentEntry;

                /// <summary>
                /// Lock owner shared with every entry wrapped by the internal constructor; null
                /// turns locking off.
                /// </summary>
                internal RoleEnum m_RoleEnum;

				/// <summary>
				/// Leaves both the parent and RoleEnum null, so no locking takes place and Add
				/// accepts only entries with an empty DataRowId.
				/// </summary>
				public RoleMemberEntryCollection()
				{
				}
				
                /// <summary>
                /// Wraps each transport element in order, so index i of the collection matches
                /// tEntries[i]. Each wrapper goes through Add, which attaches the parent and
                /// applies its DataRowId check. A null tEntries throws NullReferenceException when
                /// Length is read.
                /// </summary>
                internal RoleMemberEntryCollection(RoleEntry parentEntry, RoleEnum m_RoleEnum, TRoleMemberEntry[] tEntries)
                {
                    this.parentEntry = parentEntry;
                    this.m_RoleEnum = m_RoleEnum;
                    for (int i = 0; i < tEntries.Length; i++)
                    {
                        Add(new RoleMemberEntry(m_RoleEnum, tEntries[i]));
                    }
                }

                /// <summary>
                /// 0 when no RoleEnum is set.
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

                /// <summary>
                /// Access on Index.
                /// </summary>
				public virtual RoleMemberEntry this[int Index]
				{
					get
					{
                        object mutex = MonitorEnter("this[int Index],Get");
                        try
                        {
						    // Casts the base item, so an element of another type raises
						    // InvalidCastException.
						    return (RoleMemberEntry)getItem(Index);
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
						    // After storing, reads the element back through List and gives it this
						    // collection's parent, as Add does, but without Add's DataRowId check.
						    setItem(Index, value);
							((RoleMemberEntry)List[Index]).parentEntry = parentEntry;
						}
                        finally
                        {
                            MonitorExit(mutex);
                        }
					}
				}
				

				#endregion // Public properties
				//----------------------------------------------------------------------------------
				#region Public methods


                /// <summary>
                /// Copies the 'new' and the 'updated'-Collection to a TRoleMemberEnum struct.
                /// The Update method of the service calls this.
                /// </summary>
                /// <returns></returns>
                internal virtual TRoleMemberEnum asTEntryEnum()
                {
                    // Array sizes are fixed before the loops. Example: with 3 live entries and 1
                    // removed, RoleMemberEntries gets length 3 and RoleMemberDeletedEntries length
                    // 1.
                    TRoleMemberEnum TEntryEnum = new TRoleMemberEnum();
                    TEntryEnum.RoleMemberEntries = new TRoleMemberEntry[Count];
                    TEntryEnum.RoleMemberDeletedEntries = new TRoleMemberEntry[RemovedObjects.Count];
                
                    // Each live entry is packed, stamped and then validated. The first entry with
                    // a null Type throws SConfigDataException, and the whole pack is abandoned.
                    for (int i = 0; i < Count; i++)
                    {
                        TEntryEnum.RoleMemberEntries[i] = this[i].TRoleMemberEntry;
						
						// RoleID is overwritten with the parent's value and its flag is cleared,
						// whatever the entry held; a null parentEntry throws
						// NullReferenceException here.
						TEntryEnum.RoleMemberEntries[i].m_RoleID = this.parentEntry.RoleID;
                        TEntryEnum.RoleMemberEntries[i].m_RoleID_Is_Null = false;
						
                        ((RoleMemberEntry)this[i]).ValidateNotNullMembers();
                    }
                                       
                    // Deleted records get the same RoleID stamp but are not validated.
                    for (int i = 0; i < RemovedObjects.Count; i++)
                    {
                        TEntryEnum.RoleMemberDeletedEntries[i] = ((RoleMemberEntry)RemovedObjects[i]).TRoleMemberEntry;
                        TEntryEnum.RoleMemberDeletedEntries[i].m_RoleID = this.parentEntry.RoleID;
                        TEntryEnum.RoleMemberDeletedEntries[i].m_RoleID_Is_Null = false;
                    }
                    return TEntryEnum;
                }

				
				/// <summary>
				/// Removes the entry from the collection.
				/// </summary>
				/// <param name="entry"></param>

				public virtual void Remove(RoleMemberEntry entry)
				{
                    object mutex = MonitorEnter("Remove");
                    try
                    {
						// Delegates to the base class under the RoleEnum lock; the removed proxy
						// keeps its parent reference.
						base.Remove(entry);
					}
                    finally
                    {
                        MonitorExit(mutex);
                    }
				}


                /// <summary>
				/// Adds a new entry to the collection.
				/// </summary>
				/// <param name="entry"></param>
				public virtual void Add(RoleMemberEntry entry)
				{
                    object mutex = MonitorEnter("Add");
                    try
                    {
						// A collection without a parent accepts only entries whose DataRowId is
						// empty, such as those from the public constructor or from Clone.
						if(parentEntry == null && entry.m_TRoleMemberEntry.m_DataRowId != Guid.Empty)
						{
							throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
						}
						
						// Overwrites any earlier parent, with null as well when this collection
						// has none.
						entry.parentEntry = parentEntry;
					
	                    base.Add(entry);
					}
                    finally
                    {
                        MonitorExit(mutex);
                    }
				}

                /// <summary>
                /// Do a deep copy of entries
                /// </summary>
                /// <param name="sourceCol"></param>
                public virtual void CopyFrom(RoleMemberEntryCollection sourceCol)
                {
                    // Appends clones without clearing the existing entries. Clones are detached
                    // with an empty DataRowId, so Add accepts them even when there is no parent,
                    // and each clone gets this collection's parent. sourceCol[i] takes the source
                    // collection's lock for each access.
                    object mutex = MonitorEnter("CopyFrom");
                    try
                    {
                        for(int i = 0; i < sourceCol.Count; i++)
                        {
                            this.Add(sourceCol[i].Clone());
                        }
                    }
                    finally
                    {
                        MonitorExit(mutex);
                    }
                }

                public virtual RoleMemberEntry GetObjectByPrimaryKey(int EntryId)
				{
                    object mutex = MonitorEnter("GetObjectByPrimaryKey");
                    try
                    {
						string lookup = "";
						
                        // The lookup key is the decimal text of EntryId, e.g. 42 gives "42", which
                        // is the same text RoleMemberEntry.ToString yields for a non-null EntryId.
                        lookup += EntryId.ToString();

						return (RoleMemberEntry)GetObjectByKey(lookup);
                    }
                    finally
                    {
                        MonitorExit(mutex);
                    }
				}

                public virtual bool ContainsObjectByPrimaryKey(int EntryId)
				{
                    object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
                    try
                    {
						string lookup = "";

                        // Builds the key in the same format as GetObjectByPrimaryKey.
                        lookup += EntryId.ToString();

						return ContainsObjectByKey(lookup);
                    }
                    finally
                    {
                        MonitorExit(mutex);
                    }
				}

                public virtual RoleMemberEntrySortableCollection CreateSortableFilterCollection()
                {
                    object mutex = MonitorEnter("CreateSortableFilterCollection");
                    try
                    {
                        // The sortable view is a snapshot filled once from the current entries.
                        // Later Add or Remove calls here are not reflected there until
                        // FillFromPrimaryCollection or RemoveSort runs.
                        return new RoleMemberEntrySortableCollection(this);
                    }
                    finally
                    {
                        MonitorExit(mutex);
                    }
                }
                #endregion

                #region Internal methods

                /// <summary>
                /// Only casts the entry, so passing something other than a RoleMemberEntry raises
                /// InvalidCastException.
                /// </summary>
                internal override void AddToKeyDictionaries(object entry)
                {
                    /// No dictionaries needed here, as by definition, 
                    /// the container are filled with all there is.
                    RoleMemberEntry roleMemberEntry = (RoleMemberEntry)entry;
                }


                internal override void RemoveFromKeyDictionaries(object entry)
                {
                    /// No dictionaries needed here, as by definition, 
                    /// the container are filled with all there is.
                    RoleMemberEntry roleMemberEntry = (RoleMemberEntry)entry;
                }

                internal override void ClearKeyDictionaries()
                {
                    /// No dictionaries needed here.
                }

                /// <summary>
                /// Clears the references to objects in itself.
                /// </summary>
                public virtual void Dispose()
                {
                    // Clear runs under the lock. The mutex was captured before m_RoleEnum is set
                    // to null, so MonitorExit still releases it.
                    object mutex = MonitorEnter("Dispose");
                    try
                    {
                        Clear();
                        parentEntry = null;
                        m_RoleEnum = null;
                    }
                    finally
                    {
                        MonitorExit(mutex);
                    }
                }


                #endregion

                #region Internal helper classes

                // This is the lock on the collection instance
                internal override object MonitorEnter(string methodName)
                {
                    // Unlike RoleMemberEntry.MonitorEnter this never throws: a collection without
                    // a RoleEnum simply runs unlocked. The local copy keeps enter and exit on the
                    // same object if m_RoleEnum is cleared meanwhile.
                    RoleEnum temp = m_RoleEnum;
                    
                    if(temp == null)
                    {
                        return null;
                    }

                    System.Threading.Monitor.Enter(temp);
                    return temp;
                }

                internal override void MonitorExit(object mutex)
                {
                    if(mutex == null)
                    {
                        return;
                    }

                    System.Threading.Monitor.Exit(mutex);
                }

				#endregion
		}


            /// <summary>
            ///  This Class realizes sortable access to RoleMemberEntry list data and does filtering
            /// </summary>
            public class RoleMemberEntrySortableCollection : List<RoleMemberEntry>, IBindingList
            {

                #region constructors

                /// <summary>
                /// Default constructor
                /// </summary>
                public RoleMemberEntrySortableCollection()
                {
                    // Without an original collection, FillFromPrimaryCollection and RemoveSort
                    // leave the list empty.
                    m_OrigCollection = null;
                }

                /// <summary>
                /// Parametrized constructor
                /// </summary>
                /// <param name="EntryCollection"></param>
                internal RoleMemberEntrySortableCollection(RoleMemberEntryCollection EntryCollection)
                {
                    // store object
                    this.m_OrigCollection = EntryCollection;
            	
                    // Copies the current entries, which are the same instances, so edits made
                    // through this list change the original's entries.
                    FillFromPrimaryCollection();
                }
                #endregion

                
                #region IBindingList interface implementation

                public bool AllowEdit
                {
                    get
                    {
                        return true;
                    }
                }

                public bool AllowNew
                {
                    get
                    {
                        return true;
                    }

                }

                public bool AllowRemove
                {
                    get
                    {
                        return true;
                    }
                }

                public void AddIndex(PropertyDescriptor property)
                {
                    throw new NotImplementedException("The method or operation is not implemented.");
                }

                /// <summary>
                /// The new entry is detached and goes into this list only, not into the original
                /// collection. It is dropped the next time FillFromPrimaryCollection runs, for
                /// example through RemoveSort, and no ListChanged event is raised for it.
                /// </summary>
                public object AddNew()
                {
                    RoleMemberEntry entry = new RoleMemberEntry();
                    Add(entry);
                    return entry;
                }

                public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
                {
                    // save sorting settings
                    m_SortPropertyDescriptor = property;
                    // The settings are stored before sorting because the private ApplySort reads
                    // them. A Reset event then tells bound views to reload every row.
                    m_SortDirection = direction;

                    ApplySort();
                    OnListChanged(m_ResetEvent);
                }

                public int Find(PropertyDescriptor property, object key)
                {
                    throw new NotImplementedException("The method or operation is not implemented.");
                }

                public bool IsSorted
                {
                    get
                    {
                        // Reports true even before any sort has been applied.
                        return true;
                    }

                }

                /// <summary>
                /// Hooks the event 'ListChanged' on consumer side.
                /// </summary>
                event ListChangedEventHandler IBindingList.ListChanged
                {
                    add
                    {
                        // This is an explicit interface event, so handlers attach only through an
                        // IBindingList reference; they are stored in onListChanged, which
                        // OnListChanged invokes.
                        onListChanged += value;
                    }
                    remove
                    {
                        onListChanged -= value;
                    }
                }

                public void RemoveIndex(PropertyDescriptor property)
                {
                    throw new NotImplementedException("The method or operation is not implemented.");
                }

                public void RemoveSort()
                {
                    // Clearing the descriptor makes ApplySort refill from the original collection,
                    // which restores its order and drops entries added through AddNew.
                    m_SortPropertyDescriptor = null;
                    // reset sorting
                    ApplySort();
                    OnListChanged(m_ResetEvent);
                }

                public ListSortDirection SortDirection
                {
                    get
                    {
                        return m_SortDirection;
                    }
                }

                public PropertyDescriptor SortProperty
                {
                    get
                    {
                        return m_SortPropertyDescriptor;

                    }
                }

                public bool SupportsChangeNotification
                {
                    get
                    {
                        return false;
                    }
                }

                public bool SupportsSearching
                {
                    get
                    {
                        return false;
                    }
                }

                public bool SupportsSorting
                {
                    get
                    {
                        return true;
                    }
                }

                #endregion


                #region sorting

                /// <summary>
                /// Member names must match PropertyDescriptor names exactly for ApplySort to pick
                /// them; MemberBytes has no member here, so sorting on it leaves the order
                /// unchanged.
                /// </summary>
                public enum SortableAttributes
                {
                    EntryId,
                    RoleID,
                    Type,
                    MemberString,
                    MemberID
                }

                public virtual void FillFromPrimaryCollection()
                {
                    // Clears first, so the list mirrors the original collection exactly and
                    // discards any sort and any entries added through AddNew.
                    this.Clear();

                    if (m_OrigCollection == null)
                    {
                        return;
                    }

                    for (int i = 0; i < m_OrigCollection.Count; i++)
                    {
                        // Reads each element through the original's indexer, which takes the
                        // original's lock per element.
                        base.Add((RoleMemberEntry)m_OrigCollection[i]);
                    }
                }

                /// <summary>
                /// Sorts the collection with datacompare for a certain attribute.
                /// </summary>
                /// <param name="sorting">the attibute to sort for</param>

                public virtual void Sort(SortableAttributes sorting)
                {
                    // Stays null only for a value outside the enum.
                    IComparer<RoleMemberEntry> compare = null;

                    switch (sorting)
                    {
                        case SortableAttributes.EntryId:
                            compare = new EntryIdComparer();
                            break;
                        case SortableAttributes.RoleID:
                            compare = new RoleIDComparer();
                            break;
                        case SortableAttributes.Type:
                            compare = new TypeComparer();
                            break;
                        case SortableAttributes.MemberString:
                            compare = new MemberStringComparer();
                            break;
                        case SortableAttributes.MemberID:
                            compare = new MemberIDComparer();
                            break;
                    }

                    // List<T>.Sort is not stable, so entries that compare equal, such as several
                    // with null keys, may change their relative order between sorts.
                    base.Sort(compare);
                }



                public class EntryIdComparer : Comparer<RoleMemberEntry>
                {
                    /// <summary>
                    /// Null keys sort before any value and count as equal to each other. Example:
                    /// EntryIds 5, null, 3 sort ascending as null, 3, 5, and for descending
                    /// ApplySort reverses this to 5, 3, null.
                    /// </summary>
                    public override int Compare(RoleMemberEntry x, RoleMemberEntry y)
                    {
						if(x.IsEntryIdNull && y.IsEntryIdNull)
						{
							return 0;
						}
						
						if(x.IsEntryIdNull)
						{
							
							return -1;
						}
						
						if(y.IsEntryIdNull)
						{
							return 1;
						}
						
						return x.EntryId.CompareTo(y.EntryId);
                    }
                }

                public class RoleIDComparer : Comparer<RoleMemberEntry>
                {
                    /// <summary>
                    /// Applies the same null-first rule as EntryIdComparer to RoleID.
                    /// </summary>
                    public override int Compare(RoleMemberEntry x, RoleMemberEntry y)
                    {
						if(x.IsRoleIDNull && y.IsRoleIDNull)
						{
							return 0;
						}
						
						if(x.IsRoleIDNull)
						{
							
							return -1;
						}
						
						if(y.IsRoleIDNull)
						{
							return 1;
						}
						
						return x.RoleID.CompareTo(y.RoleID);
                    }
                }

                public class TypeComparer : Comparer<RoleMemberEntry>
                {
                    /// <summary>
                    /// After the same null-first checks, compares the enum values in their
                    /// underlying numeric order.
                    /// </summary>
                    public override int Compare(RoleMemberEntry x, RoleMemberEntry y)
                    {
						if(x.IsTypeNull && y.IsTypeNull)
						{
							return 0;
						}
						
						if(x.IsTypeNull)
						{
							
							return -1;
						}
						
						if(y.IsTypeNull)
						{
							return 1;
						}
						
						return x.Type.CompareTo(y.Type);
                    }
                }

                public class MemberStringComparer : Comparer<RoleMemberEntry>
                {
                    /// <summary>
                    /// After the null-first checks, string.CompareTo compares culture-sensitively
                    /// under the current culture, so the order can differ between cultures.
                    /// </summary>
                    public override int Compare(RoleMemberEntry x, RoleMemberEntry y)
                    {
						if(x.IsMemberStringNull && y.IsMemberStringNull)
						{
							return 0;
						}
						
						if(x.IsMemberStringNull)
						{
							
							return -1;
						}
						
						if(y.IsMemberStringNull)
						{
							return 1;
						}
						
						return x.MemberString.CompareTo(y.MemberString);
                    }
                }

                public class MemberIDComparer : Comparer<RoleMemberEntry>
                {
                    /// <summary>
                    /// Numeric order after the null-first checks: -1 sorts before every
                    /// non-negative ID, and nulls sort before everything.
                    /// </summary>
                    public override int Compare(RoleMemberEntry x, RoleMemberEntry y)
                    {
						if(x.IsMemberIDNull && y.IsMemberIDNull)
						{
							return 0;
						}
						
						if(x.IsMemberIDNull)
						{
							
							return -1;
						}
						
						if(y.IsMemberIDNull)
						{
							return 1;
						}
						
						return x.MemberID.CompareTo(y.MemberID);
                    }
                }

                #endregion


                #region Data Members
		
                /// <summary>
                /// Ascending until ApplySort sets it.
                /// </summary>
                private ListSortDirection m_SortDirection;

                /// <summary>
                /// Null means unsorted, in which case ApplySort refills from the original
                /// collection.
                /// </summary>
                private PropertyDescriptor m_SortPropertyDescriptor;

                /// <summary>
                /// Source of the entries; null under the public constructor.
                /// </summary>
                protected RoleMemberEntryCollection m_OrigCollection;

                /// <summary>
                /// A single Reset argument with index -1, reused for every notification.
                /// </summary>
                private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

                #endregion
		
                /// <summary>
                /// Raise this event when the list is changed.
                /// </summary>
                /// <param name="ev">Contains descriptional information of change.</param>
                protected virtual void OnListChanged(ListChangedEventArgs ev)
                {
                    // Raised only by ApplySort and RemoveSort.
                    if (onListChanged != null)
                    {
                        //Raise custom event
                        onListChanged(this, ev);
                    }
                }

                /// <summary>
                /// Internal method that sorts the object list.
                /// </summary>
                private void ApplySort()
                {
                    // With no descriptor, the original order is restored instead of sorting.
                    if (m_SortPropertyDescriptor == null)
                    {
                        FillFromPrimaryCollection();
                        return;
                    }

                    // Matches the descriptor's Name against each enum member's name, and the first
                    // match decides. A name with no match, such as "MemberBytes", leaves the list
                    // as it is, although the caller still raises Reset.
                    foreach (SortableAttributes sorting in Enum.GetValues(typeof(SortableAttributes)))
                    {
                        if (m_SortPropertyDescriptor.Name.Equals(sorting.ToString()))
                        {
                            Sort(sorting);
                            // Descending order comes from sorting ascending and then reversing, so
                            // null keys end up last.
                            if (m_SortDirection == ListSortDirection.Descending)
                            {
                                Reverse();
                            }
                            break;
                        }
                    }
                }

                /// <summary>
				/// Handlers subscribed to the 'ListChanged' event.
				/// </summary>
				private ListChangedEventHandler onListChanged;
			}
	
}
