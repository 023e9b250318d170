/*
 * Gives data-binding code a sortable list view over the entries of a primary collection. The list
 * holds the same entry objects as the primary collection, so edits to an entry show in both.
 * Adding, removing or reordering here leaves the primary collection unchanged. ApplySort maps a
 * PropertyDescriptor name onto SortableAttributes, sorts ascending with one of the nested
 * comparers and reverses the result for descending order. RemoveSort refills from the primary
 * collection to restore its order, and both methods then raise a Reset notification to listeners.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using static TorveRia.WSConfigManager.TServerPropertiesSipEnum;
using TorroTia.Exceptions;
using TorroTia.Tracing;


namespace TorveRia.Proxies.GlobalConfig
{
	/// <summary>
	/// This class provides a bindable and sortable collection
	/// for class ServerPropertiesSipEntry
	/// </summary>
	public class ServerPropertiesSipEntrySortableCollection : List<ServerPropertiesSipEntry>, IBindingList
	{
    #region sortable attributes enumeration

    /// <summary>
    /// Member names must equal PropertyDescriptor names exactly, because ApplySort matches them by
    /// case-sensitive string comparison.
    /// </summary>
    public enum SortableAttributes
    {
        DefaultSIPRealm = 0,
        StunServer = 1,
        StunServerPort = 2,
        SIPAuthMode = 3,
        EntryID = 4,

    }

    #endregion // sortable attributes enumeration
    #region constructors

    /// <summary>
    /// Without a primary collection, FillFromPrimaryCollection and RemoveSort leave this list
    /// empty.
    /// </summary>
    public ServerPropertiesSipEntrySortableCollection()
    {
	m_OrigCollection = null;
    }

    /// <summary>
    /// Takes a one-time copy, so later changes to the primary collection appear only after
    /// FillFromPrimaryCollection runs again.
    /// </summary>
    internal ServerPropertiesSipEntrySortableCollection(ServerPropertiesSipPrimaryCollection EntryCollection)
    {
	m_OrigCollection = EntryCollection;
	FillFromPrimaryCollection();
    }
    #endregion // constructors

    #region internal implementation
    protected ServerPropertiesSipPrimaryCollection m_OrigCollection;
    private PropertyDescriptor m_SortPropertyDescriptor;
    private ListSortDirection m_SortDirection;
    private ListChangedEventHandler onListChanged = null;
    /// <summary>
    /// The same Reset event object, with index -1, is raised after every sort change.
    /// </summary>
    private ListChangedEventArgs m_ResetEvent =
    new ListChangedEventArgs(ListChangedType.Reset, -1);
    #endregion

#region Interface Implementation
    #region IBindingList implementation

    public bool AllowEdit 
    {  
	get {return true;} 
    }
    public bool AllowNew
    {  
	get {return true;} 
    }
    public bool AllowRemove
    { 
	get {return true;} 
    }
    public bool IsSorted
    {  
	get {return true;} 
    }    
    public ListSortDirection SortDirection
    {  
	get {return m_SortDirection;}
    }
    public PropertyDescriptor SortProperty
    {  
	get {return m_SortPropertyDescriptor;}
    }
    public bool SupportsChangeNotification
    {  
	get {return false;}
    }
    public bool SupportsSearching
    {  
	get {return false;}
    }
    public bool SupportsSorting
    {  
	get {return true;}
    }
    event ListChangedEventHandler IBindingList.ListChanged
    {
	add {onListChanged +=  value;}
	remove {onListChanged -= value;}
    }

    /// <summary>
    /// Clears first, so entries added through AddNew and any previous sort order are dropped.
    /// </summary>
    public virtual void FillFromPrimaryCollection()
    {
        this.Clear();

	if (m_OrigCollection == null)
		return;

        for (int i = 0; i < m_OrigCollection.Count; i++)
        {
		this.Add(m_OrigCollection[i]);
        }
    }

    public virtual void Sort(SortableAttributes sorting)
    {
	IComparer<ServerPropertiesSipEntry> comparer = null;

	switch(sorting)
	{
	case SortableAttributes.DefaultSIPRealm:
		    comparer = new DefaultSIPRealmComparer();
		break;
	case SortableAttributes.StunServer:
		    comparer = new StunServerComparer();
		break;
	case SortableAttributes.StunServerPort:
		    comparer = new StunServerPortComparer();
		break;
	case SortableAttributes.SIPAuthMode:
		    comparer = new SIPAuthModeComparer();
		break;
	case SortableAttributes.EntryID:
		    comparer = new EntryIDComparer();
		break;
	}

	// List.Sort is not stable, so entries with equal keys may change places between sorts.
	base.Sort(comparer);
    }


    /// <summary>
    /// Helper method to fire event
    /// </summary>
    /// <param name="ev">event arguments</param>
    protected virtual void OnListChanged(ListChangedEventArgs ev)
    {
        if (onListChanged != null)
        {
            onListChanged(this, ev);
        }
    }

    /// <summary>
    /// A property name that matches no attribute leaves the list as it was, though both callers
    /// still raise the Reset event.
    /// </summary>
    private void ApplySort()
    {
        if (m_SortPropertyDescriptor == null)
        {
            FillFromPrimaryCollection();
            return;
        }

        foreach (SortableAttributes attr in Enum.GetValues(typeof(SortableAttributes)))
        {
            // Example: ports 5060, null and 3478 sort ascending to null, 3478, 5060; descending
            // reverses this to 5060, 3478, null, so null values come last.
            if (m_SortPropertyDescriptor.Name.Equals(attr.ToString()))
            {
                //found attribute
                Sort(attr);

                //Sort() order is always ascending
                //for descending reverse array
                if (m_SortDirection == ListSortDirection.Descending)
                    Reverse();

                return;
            }
        }
    } 

    public void AddIndex(PropertyDescriptor property)
    {
        throw new NotImplementedException("The method or operation is not implemented.");
    }

    public object AddNew()
    {
        // The new entry lives only in this list, not in the primary collection, and disappears on
        // the next refill.
        ServerPropertiesSipEntry new_obj = new ServerPropertiesSipEntry();

        this.Add(new_obj);

        return new_obj;
    }

    /// <summary>
    /// Stores the property and direction before sorting, so SortProperty and SortDirection report
    /// them afterwards.
    /// </summary>
    public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
    {
        m_SortPropertyDescriptor = property;
        m_SortDirection = direction;
        ApplySort();
        OnListChanged(m_ResetEvent);
    }

    public int Find(PropertyDescriptor property, object key)
    {
        throw new NotImplementedException("The method or operation is not implemented.");
    }

    public void RemoveIndex(PropertyDescriptor property)
    {
        throw new NotImplementedException("The method or operation is not implemented.");
    }

    public void RemoveSort()
    {
        m_SortPropertyDescriptor = null;
        ApplySort();
        OnListChanged(m_ResetEvent);
    }

    #endregion // IBindingList implementation
#endregion // interface implementation 

#region Special Members

	#region custom header on top
	#endregion
    /// <summary>
    /// Each comparer puts a null-flagged value before any set value and treats two nulls as equal;
    /// only when both values are set does it compare them.
    /// </summary>
    public class DefaultSIPRealmComparer : Comparer<ServerPropertiesSipEntry>
    {
        public override Int32 Compare(ServerPropertiesSipEntry x, ServerPropertiesSipEntry y)
        {
	    if ( x.IsDefaultSIPRealmNull && y.IsDefaultSIPRealmNull )
		return 0;
	    if (x.IsDefaultSIPRealmNull)
		return -1;
	    if (y.IsDefaultSIPRealmNull)
		return 1;

            // String CompareTo orders by the current culture's rules.
            return (x.DefaultSIPRealm.CompareTo(y.DefaultSIPRealm));
        }
    }

    public class StunServerComparer : Comparer<ServerPropertiesSipEntry>
    {
        public override Int32 Compare(ServerPropertiesSipEntry x, ServerPropertiesSipEntry y)
        {
	    if ( x.IsStunServerNull && y.IsStunServerNull )
		return 0;
	    if (x.IsStunServerNull)
		return -1;
	    if (y.IsStunServerNull)
		return 1;

            return (x.StunServer.CompareTo(y.StunServer));
        }
    }

    public class StunServerPortComparer : Comparer<ServerPropertiesSipEntry>
    {
        public override Int32 Compare(ServerPropertiesSipEntry x, ServerPropertiesSipEntry y)
        {
	    if ( x.IsStunServerPortNull && y.IsStunServerPortNull )
		return 0;
	    if (x.IsStunServerPortNull)
		return -1;
	    if (y.IsStunServerPortNull)
		return 1;

            return (x.StunServerPort.CompareTo(y.StunServerPort));
        }
    }

    public class SIPAuthModeComparer : Comparer<ServerPropertiesSipEntry>
    {
        public override Int32 Compare(ServerPropertiesSipEntry x, ServerPropertiesSipEntry y)
        {
	    if ( x.IsSIPAuthModeNull && y.IsSIPAuthModeNull )
		return 0;
	    if (x.IsSIPAuthModeNull)
		return -1;
	    if (y.IsSIPAuthModeNull)
		return 1;

            return (x.SIPAuthMode.CompareTo(y.SIPAuthMode));
        }
    }

    public class EntryIDComparer : Comparer<ServerPropertiesSipEntry>
    {
        public override Int32 Compare(ServerPropertiesSipEntry x, ServerPropertiesSipEntry y)
        {
	    if ( x.IsEntryIDNull && y.IsEntryIDNull )
		return 0;
	    if (x.IsEntryIDNull)
		return -1;
	    if (y.IsEntryIDNull)
		return 1;

            return (x.EntryID.CompareTo(y.EntryID));
        }
    }

	#region methods

	#endregion // methods

#endregion

    }
}
