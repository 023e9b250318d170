/*
 * Gives a ParallelCallEntryCollection a bindable, sortable view: a List that holds the same entry
 * objects as the source and can be reordered without changing the source. A sort request comes in
 * through the IBindingList ApplySort call, which stores the property descriptor and direction. The
 * private ApplySort then maps the descriptor's name to a SortableAttributes value, sorts with the
 * matching comparer (null keys first) and reverses the result for descending order. Clearing the
 * sort refills the list from the source in the source's own order. ApplySort and RemoveSort both
 * end by raising a Reset ListChanged event.
 */
using System;
using System.Collections.Generic;

using TorveRia;

namespace TorveRia
{
	namespace Proxies 
	{
        namespace Users
        {
            /// <p class="pGeneratorDescription">Sortable Collection for class ParallelCallEntry.</p>                   
            public class ParallelCallEntrySortableCollection : List<ParallelCallEntry>, System.ComponentModel.IBindingList
            {
                /// <summary>
                /// Source of the entries; stays null when the public constructor is used, and
                /// FillFromPrimaryCollection then leaves the list empty.
                /// </summary>
                protected ParallelCallEntryCollection m_OrigCollection;

                public ParallelCallEntrySortableCollection()
                {
                    m_OrigCollection = null;
                }

                /// <summary>
                /// Copies the source's contents once, at construction; entries added to or removed
                /// from the source later appear here only after FillFromPrimaryCollection runs
                /// again.
                /// </summary>
                internal ParallelCallEntrySortableCollection(ParallelCallEntryCollection EntryCollection)
                {
                    m_OrigCollection = EntryCollection;
                    FillFromPrimaryCollection();
                }

                /// <summary>
                /// Rebuilds the list in the source's order, dropping any sort and any entries added
                /// only here, such as by AddNew. Each read goes through the source's indexer, which
                /// locks on the source's enumeration object for every item when one is set. The
                /// entries are the same objects as in the source, so edits to an entry show in both
                /// collections.
                /// </summary>
                public virtual void FillFromPrimaryCollection()
                {
                    Clear();
                    if (m_OrigCollection == null)
                        return;

                    for (int count = 0; count < m_OrigCollection.Count; count++)
                    {
                        Add(m_OrigCollection[count]);
                    }
                }

	            /// <summary>
	            /// Member names must match PropertyDescriptor names exactly, because ApplySort
	            /// compares them as strings. The declared order also bounds the loop in ApplySort,
	            /// so a member added after Number is never matched unless that loop bound changes
	            /// too.
	            /// </summary>
	            public enum SortableAttributes
                {
                    EntryID,
                    UserID,
                    Number,
                }

                public virtual void Sort(SortableAttributes sorting)
                {
                    // Stays null for a value outside the three cases; List.Sort then uses
                    // Comparer<ParallelCallEntry>.Default.
                    System.Collections.Generic.IComparer<ParallelCallEntry> comparer = null;
                    switch (sorting)
	                {
                        case SortableAttributes.EntryID:
                            comparer = new EntryIDComparer();
                            break;
                        case SortableAttributes.UserID:
                            comparer = new UserIDComparer();
                            break;
                        case SortableAttributes.Number:
                            comparer = new NumberComparer();
                            break;
                    }
                    Sort(comparer);
                }

                #region IBindingList Member

                /// <summary>
                /// Entries whose key is flagged null sort before all non-null ones, and two null
                /// keys compare equal. For example, EntryIDs null, 3, 1 sort to null, 1, 3. The
                /// null checks come first because a null-flagged entry still holds a value in its
                /// key field, and that value would otherwise be compared.
                /// </summary>
                public class EntryIDComparer : System.Collections.Generic.Comparer<ParallelCallEntry>
                {
                    public override int Compare(ParallelCallEntry x, ParallelCallEntry y)
                    {
                        if (x.IsEntryIDNull && y.IsEntryIDNull)
                            return 0;
                        if (x.IsEntryIDNull)
                            return -1;
                        if (y.IsEntryIDNull)
                            return 1;
                    
                        // List.Sort is not stable, so entries with equal EntryIDs may come out in
                        // any relative order.
                        return x.EntryID.CompareTo(y.EntryID);
                    }
                }
                public class UserIDComparer : System.Collections.Generic.Comparer<ParallelCallEntry>
                {
                    public override int Compare(ParallelCallEntry x, ParallelCallEntry y)
                    {
                        if (x.IsUserIDNull && y.IsUserIDNull)
                            return 0;
                        if (x.IsUserIDNull)
                            return -1;
                        if (y.IsUserIDNull)
                            return 1;
                    
                        return x.UserID.CompareTo(y.UserID);
                    }
                }
                public class NumberComparer : System.Collections.Generic.Comparer<ParallelCallEntry>
                {
                    public override int Compare(ParallelCallEntry x, ParallelCallEntry y)
                    {
                        if (x.IsNumberNull && y.IsNumberNull)
                            return 0;
                        if (x.IsNumberNull)
                            return -1;
                        if (y.IsNumberNull)
                            return 1;

                        // Among non-null entries, the order comes from the CompareTo of Number's
                        // own type.
                        return x.Number.CompareTo(y.Number);    
                    }
                }

                public bool AllowEdit
                {
                    get { return true; }
                }

                public bool AllowNew
                {
                    get { return true; }
                }

                public bool AllowRemove
                {
                    get { return true; }
                }

                /// <summary>
                /// Reported as true whether or not a sort has been applied; SortProperty stays null
                /// until ApplySort is called with a descriptor.
                /// </summary>
                public bool IsSorted
                {
                    get { return true; }
                }

                #region custom events and fields
                
                /// <summary>
                /// Backing delegate for the explicitly implemented ListChanged event, so
                /// subscribers can reach it only through the IBindingList interface; OnListChanged
                /// invokes it.
                /// </summary>
                private System.ComponentModel.ListChangedEventHandler onListChanged;
                event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
                {
                    add
                    {
                        this.onListChanged += value;
                    }

                    remove
                    {
                        this.onListChanged -= value;
                    }
                }

                /// <summary>
                /// A single Reset event with index -1, reused for every notification, which tells
                /// listeners to reread the whole list.
                /// </summary>
                private System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);
                private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
                private System.ComponentModel.ListSortDirection m_SortDirection;

                public System.ComponentModel.ListSortDirection SortDirection
                {
                    get { return m_SortDirection; }
                }

                public System.ComponentModel.PropertyDescriptor SortProperty
                {
                    get { return m_SortPropertyDescriptor; }
                }
                #endregion

                public bool SupportsChangeNotification
                {
                    get { return false; }
                }

                public bool SupportsSearching
                {
                    get { return false; }
                }

                public bool SupportsSorting
                {
                    get { return true; }
                }

                /// <summary>
                /// Called only from ApplySort(PropertyDescriptor, ListSortDirection) and
                /// RemoveSort; adding or removing through the inherited List methods raises
                /// nothing.
                /// </summary>
                protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev)
                {
                    if (onListChanged != null)
                    {
                        onListChanged(this, ev);
                    }
                }
                
                /// <summary>
                /// With no descriptor, it restores the source order by refilling the list.
                /// Otherwise it sorts by the first SortableAttributes member whose name equals the
                /// descriptor's Name, and if no member matches, the current order is kept.
                /// Descending order comes from reversing the ascending result, so null keys end up
                /// last: null, 1, 3 becomes 3, 1, null.
                /// </summary>
                private void ApplySort()
                {
                    if (m_SortPropertyDescriptor == null)
                    {
                        FillFromPrimaryCollection();
                        return;
                    }

                    // Walks the enum from EntryID through Number, relying on the order in which
                    // they are declared.
                    for (SortableAttributes sorting = SortableAttributes.EntryID; sorting <= SortableAttributes.Number; sorting++)
                    {
                        if (m_SortPropertyDescriptor.Name.Equals(sorting.ToString()))
                        {
                            Sort(sorting);
                            if (m_SortDirection == System.ComponentModel.ListSortDirection.Descending)
                                Reverse();
                            break;
                        }
                    }
                }
                #region not implemented methods

                public void AddIndex(System.ComponentModel.PropertyDescriptor property)
                {
                    throw new NotImplementedException("The method or operation is not implemented.");
                }

                /// <summary>
                /// The new entry goes into this list only and the source collection never receives
                /// it. A refill through RemoveSort, or through ApplySort with a null descriptor,
                /// therefore drops it.
                /// </summary>
                public object AddNew()
                {
                    ParallelCallEntry entry = new ParallelCallEntry();
                    Add(entry);
                    return entry;
                }

                public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
                {
                    // The settings are stored before sorting so that SortProperty and
                    // SortDirection already report them when listeners handle the Reset event.
                    m_SortPropertyDescriptor = property;
                    m_SortDirection = direction;

                    ApplySort();
                    OnListChanged(m_ResetEvent);
                }

                public int Find(System.ComponentModel.PropertyDescriptor property, object key)
                {
                    throw new NotImplementedException("The method or operation is not implemented.");
                }

                public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
                {
                    throw new NotImplementedException("The method or operation is not implemented.");
                }

                public void RemoveSort()
                {
                    // Clearing the descriptor makes ApplySort refill the list from the source,
                    // which restores the source order and discards entries added only here.
                    m_SortPropertyDescriptor = null;
                    ApplySort();
                    OnListChanged(m_ResetEvent);
                }
                #endregion

                #endregion
            }
        }
    }
}
