/*
 * Holds a bindable, sortable copy of the entries of a SubstitutedNumberEntryCollection, so
 * data-bound controls can reorder them without reordering the source. The internal constructor
 * stores the source and copies its entries in. ApplySort and RemoveSort record the requested
 * order, then rebuild or reorder this list, then raise a Reset notification to handlers attached
 * through IBindingList.ListChanged. Sorting maps a PropertyDescriptor name onto
 * SortableAttributes, picks the matching nested comparer and reverses the result for descending
 * order. Removing the sort refills the list from the source, so the source's own order serves as
 * the unsorted order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using TorroTia.Log;
using TorveRia.WSUser;
using TorveRia.Proxies.Groups;

namespace TorveRia.Proxies.Users
{
	#region Generated Comments
	/// <summary>
	/// Class SubstitutedNumberEntrySortableCollection.
	/// </summary>
	#endregion	
	public class SubstitutedNumberEntrySortableCollection : List<SubstitutedNumberEntry>, IBindingList
	{
		#region Generated Comments
		/// <summary>
		/// Specifies the attributes a substituted numbers collection can be sorted by.
		/// </summary>
		#endregion		
	    public enum SortableAttributes : int
	    {
	        /// <summary>
	        /// Member names must match a bound property's PropertyDescriptor.Name exactly, because
	        /// ApplySort compares the two strings; the numeric values play no part in ordering.
	        /// </summary>
	        SubstitutedNumberID				= 0,
	        InternalNumberID				= 1,
	        UserID							= 2,
	    }

		#region Generated Comments
		/// <summary>
		/// Provides a comparer enabling sort operations by SubstitutedNumberID.
		/// </summary>
		#endregion		
		public class SubstitutedNumberIDComparer : Comparer<SubstitutedNumberEntry>
		{
			public override int Compare(SubstitutedNumberEntry x, SubstitutedNumberEntry y)
			{
				// Entries whose ID is null sort before any entry with a value: a null x against a
				// y with ID 5 returns -1, and two nulls compare equal; the other two comparers
				// follow the same rule.
				if (x.IsSubstitutedNumberIDNull && y.IsSubstitutedNumberIDNull) return 0;
				if (x.IsSubstitutedNumberIDNull) return -1;
				if (y.IsSubstitutedNumberIDNull) return 1;
				return x.SubstitutedNumberID.CompareTo(y.SubstitutedNumberID);
			}
		}

		#region Generated Comments
		/// <summary>
		/// Provides a comparer enabling sort operations by InternalNumberID.
		/// </summary>
		#endregion		
		public class InternalNumberIDComparer : Comparer<SubstitutedNumberEntry>
		{
			public override int Compare(SubstitutedNumberEntry x, SubstitutedNumberEntry y)
			{
				if (x.IsInternalNumberIDNull && y.IsInternalNumberIDNull) return 0;
				if (x.IsInternalNumberIDNull) return -1;
				if (y.IsInternalNumberIDNull) return 1;
				return x.InternalNumberID.CompareTo(y.InternalNumberID);
			}
		}

		#region Generated Comments
		/// <summary>
		/// Provides a comparer enabling sort operations by UserID.
		/// </summary>
		#endregion		
		public class UserIDComparer : Comparer<SubstitutedNumberEntry>
		{
			public override int Compare(SubstitutedNumberEntry x, SubstitutedNumberEntry y)
			{
				if (x.IsUserIDNull && y.IsUserIDNull) return 0;
				if (x.IsUserIDNull) return -1;
				if (y.IsUserIDNull) return 1;
				return x.UserID.CompareTo(y.UserID);
			}
		}

		#region IBindingList Members

		/// <summary>
		/// Source of the entries; it is null when built with the public constructor, in which case
		/// a refill leaves this list empty.
		/// </summary>
		protected SubstitutedNumberEntryCollection m_OrigCollection;

		private PropertyDescriptor m_SortPropertyDescriptor = null;
		private ListSortDirection m_SortDirection = ListSortDirection.Ascending;

		private ListChangedEventHandler onListChanged;
		/// <summary>
		/// One shared Reset event with index -1 is raised after every sort change, so bound
		/// controls reread the whole list rather than single rows.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
 
        /// <summary>
        /// Implemented explicitly, so handlers can be attached only through an IBindingList
        /// reference; they are kept in onListChanged.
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

		public SubstitutedNumberEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		internal SubstitutedNumberEntrySortableCollection(SubstitutedNumberEntryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();	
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

		public bool IsSorted
		{
			get { return true; }
		}

		public ListSortDirection SortDirection
		{
			get { return this.m_SortDirection; }
		}

		public PropertyDescriptor SortProperty
		{
			get { return this.m_SortPropertyDescriptor; }
		}
		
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
		/// not supported by this class
		/// </summary>
		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		/// <summary>
		/// Adds a new SubstitutedNumberEntry into the collection.
		/// </summary>
		public object AddNew()
		{
			SubstitutedNumberEntry Entry = new SubstitutedNumberEntry();
			// The new entry goes into this list only, not into the source collection, so a later
			// FillFromPrimaryCollection drops it.
			Add(Entry);
			return Entry;
		}

		/// <summary>
		/// Sorts the collection.
		/// </summary>
		/// <see cref="SortableAttributes"/>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			// Property and direction are stored first because the private ApplySort reads them
			// from these fields.
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}

		/// <summary>
		/// not supported by this class
		/// </summary>
		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		/// <summary>
		/// not supported by this class
		/// </summary>
		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		/// <summary>
		/// Removes a sort order from the current list.
		/// </summary>
		public void RemoveSort() 
		{
			// With no sort property, ApplySort refills from the source instead of sorting,
			// restoring its order and dropping entries added locally.
			this.m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}

		#endregion

		#region public methods

		/// <summary>
		/// Restores the list to the state that is represents in the 
		/// underlying collection.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			// Clearing comes before the null check, so a collection without a source ends up
			// empty.
			Clear();	

			if (m_OrigCollection == null) return;
			
			for (int i = 0; i < m_OrigCollection.Count; i++)
			{
				Add(m_OrigCollection[i]);
			}	
		}

		/// <summary>
		/// Sorts the collection.
		/// </summary>
		public virtual void Sort(SortableAttributes sorting)
		{
			// An attribute outside the enum leaves Comparer null, which List.Sort treats as the
			// default comparer for the entry type.
			IComparer<SubstitutedNumberEntry> Comparer = null;

            switch (sorting)
            {
				case (SortableAttributes.SubstitutedNumberID):
					Comparer = new SubstitutedNumberIDComparer();
					break;
				case (SortableAttributes.InternalNumberID):
					Comparer = new InternalNumberIDComparer();
					break;
				case (SortableAttributes.UserID):
					Comparer = new UserIDComparer();
					break;
			}
					
			Sort(Comparer);
		}

		#endregion
		
		#region protected methods

		/// <summary>
		/// Fires the onListChanged event.
		/// </summary>
		protected virtual void OnListChanged(ListChangedEventArgs ev) 
		{	
			if (onListChanged != null)
				onListChanged(this, ev);
		}

		private void ApplySort()
		{
			if (m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
				return;
			}
            
			// Each enum name is tested against the descriptor name; a property with no matching
			// name leaves the list as it is, though the caller still raises the Reset event.
			foreach (SortableAttributes val in Enum.GetValues(typeof(SortableAttributes)))
			{
				if (m_SortPropertyDescriptor.Name.Equals(val.ToString()))
				{
					Sort(val);
					// Descending order comes from reversing the ascending result, so entries with
					// null IDs end up last.
					if (m_SortDirection == ListSortDirection.Descending) Reverse();
					break;
				}
			}
		}
		#endregion
    }

}
