/*
 * Offers a sortable, bindable list of public number entries by combining List with IBindingList.
 * When built from a PublicNumberPrimaryCollection it copies that collection's entries into itself,
 * holding the same entry objects, and keeps the source so RemoveSort can rebuild the unsorted
 * order. ApplySort maps the PropertyDescriptor's name onto SortableAttributes, sorts with the
 * matching nested comparer, reverses for descending and then raises a single Reset ListChanged
 * event.
 */
namespace TorveRia.Proxies.PublicNumbers
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using TorveRia;

public class PublicNumberEntrySortableCollection : List<PublicNumberEntry>, IBindingList
{
	protected PublicNumberPrimaryCollection m_OrigCollection;
	private PropertyDescriptor m_SortPropertyDescriptor;
	private ListSortDirection m_SortDirection;

	/// <summary>
	/// The interface event is stored in onListChanged and raised only through OnListChanged.
	/// </summary>
	event ListChangedEventHandler IBindingList.ListChanged
	{
		add
		{
			onListChanged += value;
		}
		remove
		{
			onListChanged -= value;
		}
	}

	/// <summary>
	/// Each comparer puts entries whose field is null before all entries with a value and treats
	/// two nulls as equal; for example IDs null, 5, 2 sort to null, 2, 5.
	/// </summary>
	public class PublicNumberIDComparer : Comparer<PublicNumberEntry>
	{
		public override int Compare(PublicNumberEntry x, PublicNumberEntry y)
		{
		    if (x.IsPublicNumberIDNull && y.IsPublicNumberIDNull)
		    {
		        return 0;
		    }
		    if (x.IsPublicNumberIDNull)
		    {
		        return -1;
		    }
		    if (y.IsPublicNumberIDNull)
		    {
		        return 1;
		    }
		    return x.PublicNumberID.CompareTo(y.PublicNumberID);
		}
	}
	public class InternalNumberIDComparer : Comparer<PublicNumberEntry>
	{
		public override int Compare(PublicNumberEntry x, PublicNumberEntry y)
		{
		    if (x.IsInternalNumberIDNull && y.IsInternalNumberIDNull)
		    {
		        return 0;
		    }
		    if (x.IsInternalNumberIDNull)
		    {
		        return -1;
		    }
		    if (y.IsInternalNumberIDNull)
		    {
		        return 1;
		    }
		    return x.InternalNumberID.CompareTo(y.InternalNumberID);
		}
	}
	public class NumberComparer : Comparer<PublicNumberEntry>
	{
		public override int Compare(PublicNumberEntry x, PublicNumberEntry y)
		{
		    if (x.IsNumberNull && y.IsNumberNull)
		    {
		        return 0;
		    }
		    if (x.IsNumberNull)
		    {
		        return -1;
		    }
		    if (y.IsNumberNull)
		    {
		        return 1;
		    }
		    // String.CompareTo compares culture-sensitively.
		    return x.Number.CompareTo(y.Number);
		}
	}
	public class HideComparer : Comparer<PublicNumberEntry>
	{
		public override int Compare(PublicNumberEntry x, PublicNumberEntry y)
		{
		    if (x.IsHideNull && y.IsHideNull)
		    {
		        return 0;
		    }
		    if (x.IsHideNull)
		    {
		        return -1;
		    }
		    if (y.IsHideNull)
		    {
		        return 1;
		    }
		    // For Hide and IsTeamsNumber, false sorts before true.
		    return x.Hide.CompareTo(y.Hide);
		}
	}
	public class IsTeamsNumberComparer : Comparer<PublicNumberEntry>
	{
		public override int Compare(PublicNumberEntry x, PublicNumberEntry y)
		{
		    if (x.IsIsTeamsNumberNull && y.IsIsTeamsNumberNull)
		    {
		        return 0;
		    }
		    if (x.IsIsTeamsNumberNull)
		    {
		        return -1;
		    }
		    if (y.IsIsTeamsNumberNull)
		    {
		        return 1;
		    }
		    return x.IsTeamsNumber.CompareTo(y.IsTeamsNumber);
		}
	}

    /// <summary>
    /// Member names must equal the PropertyDescriptor names, since ApplySort matches them by
    /// ToString, and the declared order matters because ApplySort loops from PublicNumberID up to
    /// IsTeamsNumber.
    /// </summary>
    public enum SortableAttributes {
		PublicNumberID , 
		InternalNumberID , 
		Number , 
		Hide , 
		IsTeamsNumber
    }// SortableAttributes

    /// <summary>
    /// Without a source collection, RemoveSort leaves the list empty, since
    /// FillFromPrimaryCollection clears it and has nothing to refill from.
    /// </summary>
    public PublicNumberEntrySortableCollection() : base()
	{
		m_OrigCollection = null;
	}

	internal PublicNumberEntrySortableCollection(PublicNumberPrimaryCollection EntryCollection) :
		base()
	{
		m_OrigCollection = EntryCollection;
		FillFromPrimaryCollection();
	}

	public bool AllowEdit => true;

	public bool AllowNew => true;

	public bool AllowRemove => true;

	/// <summary>
	/// Reported as sorted even before any sort has been applied.
	/// </summary>
	public bool IsSorted => true;

	public ListSortDirection SortDirection => m_SortDirection;

	public PropertyDescriptor SortProperty => m_SortPropertyDescriptor;

	/// <summary>
	/// Edits to the list raise no ListChanged; only ApplySort and RemoveSort notify, with a Reset.
	/// </summary>
	public bool SupportsChangeNotification => false;

	public bool SupportsSearching => false;

	public bool SupportsSorting => true;

	public virtual void FillFromPrimaryCollection()
	{
		// Clearing first drops any sort order and any entries added through AddNew.
		Clear();
		if (m_OrigCollection == null)
        {
			return;
        }
		for (int i = 0; i < m_OrigCollection.Count; i++)
        {
			this.Add(m_OrigCollection[i]);
        }
	} // FillFromPrimaryCollection

    public virtual void Sort(SortableAttributes sorting)
	{
		// A value that matches no branch leaves the comparer null, and List.Sort then uses the
		// default comparer.
		IComparer<PublicNumberEntry> matchingSorting = null;
		if (sorting == SortableAttributes.PublicNumberID)
        {
			matchingSorting = new PublicNumberIDComparer();
        }
		else if (sorting == SortableAttributes.InternalNumberID)
        {
			matchingSorting = new InternalNumberIDComparer();
        }
		else if (sorting == SortableAttributes.Number)
        {
			matchingSorting = new NumberComparer();
        }
		else if (sorting == SortableAttributes.Hide)
        {
			matchingSorting = new HideComparer();
        }
		else if (sorting == SortableAttributes.IsTeamsNumber)
        {
			matchingSorting = new IsTeamsNumberComparer();
        }
		Sort(matchingSorting);
	} // Sort

	protected virtual void OnListChanged(ListChangedEventArgs ev)
	{
		if (onListChanged != null)
		{
			onListChanged(this, ev);
		}
	}

	//--------------------

	private ListChangedEventHandler onListChanged;

	/// <summary>
	/// Reused for every notification; index -1 because a Reset concerns no single row.
	/// </summary>
	private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

	private void ApplySort()
	{
		// No sort property means the source order is restored by refilling.
		if (m_SortPropertyDescriptor == null)
		{
			FillFromPrimaryCollection();
			return;
		}
		// A descriptor name that matches no member leaves the list unchanged.
		for (SortableAttributes ordi = SortableAttributes.PublicNumberID ; ordi <= SortableAttributes.IsTeamsNumber; ++ordi)
		{
			if (m_SortPropertyDescriptor.Name.Equals(ordi.ToString()))
			{
				Sort(ordi);
				if (m_SortDirection == ListSortDirection.Descending)
				{
                    // Descending is the ascending result reversed in place, so null fields end up
                    // last; e.g. null, 2, 5 becomes 5, 2, null.
                    this.Reverse();
				}
				break;
			}
		}
	}

	public void AddIndex(PropertyDescriptor property)
	{
		throw new NotSupportedException();
	}

	/// <summary>
	/// The new detached entry goes only into this list, not into the source collection, and
	/// disappears at the next refill.
	/// </summary>
	public object AddNew()
	{
		PublicNumberEntry entry = new PublicNumberEntry();
		Add(entry);
		return entry;
	}

	public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
	{
		m_SortPropertyDescriptor = property;
		m_SortDirection = direction;
		ApplySort();
		OnListChanged(m_ResetEvent);
	}

	public int Find(PropertyDescriptor property, object key)
	{
		throw new NotSupportedException();
	}

	public void RemoveIndex(PropertyDescriptor property)
	{
		throw new NotSupportedException();
	}

	public void RemoveSort()
	{
		// Clearing the sort property makes ApplySort refill from the source collection before
		// bound controls get the Reset.
		m_SortPropertyDescriptor = null;
		ApplySort();
		OnListChanged(m_ResetEvent);
	}
} //class PublicNumberEntrySortableCollection
} //namespace TorveRia.Proxies.PublicNumbers
