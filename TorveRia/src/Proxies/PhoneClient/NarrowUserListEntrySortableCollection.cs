using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.PhoneClient
{
	//*******************************************************************************
	//** NarrowUserListEntrySortableCollection
	//*******************************************************************************
	public class NarrowUserListEntrySortableCollection
		: List<NarrowUserListEntry>, IBindingList
	{
		//these enumeration entries implicitly refer to properties of the NarrowUserListEntry class
		public enum SortableAttributes
		{
			/// <summary>
			/// Member names must match the NarrowUserListEntry property names exactly, because
			/// ApplySort matches them against the grid's PropertyDescriptor.Name; renaming one
			/// silently disables sorting on that column.
			/// </summary>
			UserID,
			Name,
			Comment,
			EMailAddr,
			ShortName,
			Locked,
			FaxType,
			LoginTime
		}
		//implement the generic IComparer interface of the collection class items, typed to
		//NarrowUserListEntry insted of equal declaring the sort compare method for each of the
		//sortable attributes, the SortableAttributeEnumeration above is used to select the
		//comparer class instance to set in the Sort() method (since this class is a List<T>,
		//it inherits the Sort method, selecting the comparer as needed before calling
		//the base
		#region Internal Comparer Classes
		public class UserIDComparer : Comparer<NarrowUserListEntry>
		{
			/// <summary>
			/// Null sorts before any value and two nulls compare equal, so ascending order puts
			/// empty UserIDs first and Reverse puts them last.
			/// </summary>
			public override int Compare(NarrowUserListEntry x, NarrowUserListEntry y)
			{
				if (x.IsUserIDNull && y.IsUserIDNull)
					return 0;
				else if (x.IsUserIDNull)
					return -1;
				else if (y.IsUserIDNull)
					return 1;

				return x.UserID.CompareTo(y.UserID);
			}
		}
		public class NameComparer : Comparer<NarrowUserListEntry>
		{
			public override int Compare(NarrowUserListEntry x, NarrowUserListEntry y)
			{
				if (x.IsNameNull && y.IsNameNull)
					return 0;
				else if (x.IsNameNull)
					return -1;
				else if (y.IsNameNull)
					return 1;

				// Uses the string's culture-sensitive CompareTo, so the order depends on the
				// current culture; the null checks above keep this call off null values.
				return x.Name.CompareTo(y.Name);
				
			}
		}
		public class CommentComparer : Comparer<NarrowUserListEntry>
		{
			public override int Compare(NarrowUserListEntry x, NarrowUserListEntry y)
			{
				if (x.IsCommentNull && y.IsCommentNull)
					return 0;
				else if (x.IsCommentNull)
					return -1;
				else if (y.IsCommentNull)
					return 1;

				return x.Comment.CompareTo(y.Comment);
				
			}
		}
		public class EMailAddrComparer : Comparer<NarrowUserListEntry>
		{
			public override int Compare(NarrowUserListEntry x, NarrowUserListEntry y)
			{
				if (x.IsEMailAddrNull && y.IsEMailAddrNull)
					return 0;
				else if (x.IsEMailAddrNull)
					return -1;
				else if (y.IsEMailAddrNull)
					return 1;

				return x.EMailAddr.CompareTo(y.EMailAddr);
				
			}
		}
		public class ShortNameComparer : Comparer<NarrowUserListEntry>
		{
			public override int Compare(NarrowUserListEntry x, NarrowUserListEntry y)
			{
				if (x.IsShortNameNull && y.IsShortNameNull)
					return 0;
				else if (x.IsShortNameNull)
					return -1;
				else if (y.IsShortNameNull)
					return 1;

				return x.ShortName.CompareTo(y.ShortName);
			}
		}
		public class LockedComparer : Comparer<NarrowUserListEntry>
		{
			public override int Compare(NarrowUserListEntry x, NarrowUserListEntry y)
			{
				if (x.IsLockedNull && y.IsLockedNull)
					return 0;
				else if (x.IsLockedNull)
					return -1;
				else if (y.IsLockedNull)
					return 1;

				return x.Locked.CompareTo(y.Locked);
			}
		}
		public class FaxTypeComparer : Comparer<NarrowUserListEntry>
		{
			public override int Compare(NarrowUserListEntry x, NarrowUserListEntry y)
			{
				if (x.IsFaxTypeNull && y.IsFaxTypeNull)
					return 0;
				else if (x.IsFaxTypeNull)
					return -1;
				else if (y.IsFaxTypeNull)
					return 1;

				return x.FaxType.CompareTo(y.FaxType);
			}
		}
		public class LoginTimeComparer : Comparer<NarrowUserListEntry>
		{
			public override int Compare(NarrowUserListEntry x, NarrowUserListEntry y)
			{
				if (x.IsLoginTimeNull && y.IsLoginTimeNull)
					return 0;
				else if (x.IsLoginTimeNull)
					return -1;
				else if (y.IsLoginTimeNull)
					return 1;

				// The enum member is LoginTime but the compared value is LoginTimeUTC, so ordering
				// follows UTC rather than local time.
				return x.LoginTimeUTC.CompareTo(y.LoginTimeUTC);
			}
		}
		#endregion

		//The list component from which this instance was created
		protected NarrowUserListPrimaryCollection m_OrigCollection;

		//If the user is sorting, the property descriptor of the
		//property to sort on:
		private PropertyDescriptor m_SortPropertyDescriptor;

		//The user's sort direction:
		private ListSortDirection m_SortDirection;

		//The BindingList calls this delegate to inform the use about
		//any updates:
		private ListChangedEventHandler onListChanged;

		/// <summary>
		/// Implemented explicitly, so the event is reachable only through an IBindingList
		/// reference, which is how a grid subscribes.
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

		//We use this event args instance just to inform the user that the entire
		//list has been changed (sorting physically reorders the list).
		private ListChangedEventArgs m_ResetEvent
			= new ListChangedEventArgs(ListChangedType.Reset, -1);

		#region IBindingList implementation

		//--------------------------------------------------------------------------------
		//-- AllowEdit
		//--------------------------------------------------------------------------------
		/**
		 * Returns true if objects in this list may be edited
		 */
		public bool AllowEdit
		{
			get
			{
				return true;
			}
		}
		//--------------------------------------------------------------------------------
		//-- AllowNew
		//--------------------------------------------------------------------------------
		/**
		 * Returns true if it's possible to add new entries to
		 * this list with AddNew()
		 */
		public bool AllowNew
		{
			get
			{
				return true;
			}
		}
		//--------------------------------------------------------------------------------
		//-- AllowRemove
		//--------------------------------------------------------------------------------
		/**
		 * Returns true if it's possible to remove entries from this list
		 */
		public bool AllowRemove
		{
			get
			{
				return true;
			}
		}
		//--------------------------------------------------------------------------------
		//-- IsSorted
		//--------------------------------------------------------------------------------
		/**
		 * Returns true if this list is sorted
		 */
		public bool IsSorted
		{
			get
			{
				// Always reports sorted, even before ApplySort is called or after RemoveSort.
				return true;
			}
		}
		//--------------------------------------------------------------------------------
		//-- SortDirection
		//--------------------------------------------------------------------------------
		/**
		 * The ListSortDirection of whichever column is currently sorted
		 * (can be either Ascending or Descending).
		 */
		public ListSortDirection SortDirection
		{
			get
			{
				return m_SortDirection;
			}
		}
		//--------------------------------------------------------------------------------
		//-- SortProperty
		//--------------------------------------------------------------------------------
		/**
		 * Gets the PropertyDescriptor of the property currently sorted on.
		 */
		public PropertyDescriptor SortProperty
		{
			get
			{
				return m_SortPropertyDescriptor;
			}
		}
		//--------------------------------------------------------------------------------
		//-- SupportsChangeNotification
		//--------------------------------------------------------------------------------
		/**
		 * Indicates if this list supports change notification
		 */
		public bool SupportsChangeNotification
		{
			get
			{
				// Reports false, so a grid will not rely on ListChanged for item edits; only sort
				// changes raise the Reset event.
				return false;
			}
		}
		//--------------------------------------------------------------------------------
		//-- SupportsSearching
		//--------------------------------------------------------------------------------
		/**
		 * Indicates if this list supports search (Find())
		 */
		public bool SupportsSearching
		{
			get
			{
				return false;
			}
		}
		//--------------------------------------------------------------------------------
		//-- SupportsSorting
		//--------------------------------------------------------------------------------
		/**
		 * Indicates if this list supports sorting
		 */
		public bool SupportsSorting
		{
			get
			{
				return true;
			}
		}
		//--------------------------------------------------------------------------------
		public virtual void FillFromPrimaryCollection()
		{
			// Clearing first makes the refill idempotent; with no primary collection the list
			// simply stays empty.
			Clear();
			if (m_OrigCollection == null)
				return;

			for (int i = 0; i < m_OrigCollection.Count; i++)
				Add(m_OrigCollection[i]);
		}
		//--------------------------------------------------------------------------------
		//-- Sort
		//--------------------------------------------------------------------------------
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<NarrowUserListEntry> comparer = null;
			//select the comparer implementation for the select sort type
			if (sorting == SortableAttributes.UserID)
				comparer = new UserIDComparer();
			else if (sorting == SortableAttributes.Name)
				comparer = new NameComparer();
			else if (sorting == SortableAttributes.Comment)
				comparer = new CommentComparer();
			else if (sorting == SortableAttributes.EMailAddr)
				comparer = new EMailAddrComparer();
			else if (sorting == SortableAttributes.ShortName)
				comparer = new ShortNameComparer();
			else if (sorting == SortableAttributes.Locked)
				comparer = new LockedComparer();
			else if (sorting == SortableAttributes.FaxType)
				comparer = new FaxTypeComparer();
			else if (sorting == SortableAttributes.LoginTime)
				comparer = new LoginTimeComparer();
			// Sorting is not stable, so entries with equal keys may swap places between sorts.
			// With an out-of-range enum value the comparer stays null and the default comparer is
			// used, which throws unless the entry type is comparable.
			base.Sort(comparer);	//base's newly defined method that takes IComparer
		}
		//--------------------------------------------------------------------------------
		//-- OnListChanged
		//--------------------------------------------------------------------------------
		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged != null)
				onListChanged(this, ev);
		}
		//--------------------------------------------------------------------------------
		//-- ApplySort
		//--------------------------------------------------------------------------------
		//without a sort property the list is refilled in the order of the primary
		//collection, otherwise it is sorted by the matching attribute
		private void ApplySort()
		{
			if( m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
			}
			else
			{
				// A descriptor name that matches no enum member leaves the list in its current
				// order with no error.
				foreach (SortableAttributes sa in Enum.GetValues(typeof(SortableAttributes)))
				{
					if (m_SortPropertyDescriptor.Name.Equals(sa.ToString()))
					{
						Sort(sa);
						// Descending is done by sorting ascending and reversing, so nulls end up
						// last and equal keys reverse their relative order.
						if (m_SortDirection == ListSortDirection.Descending)
						{
							Reverse();
						}
						break;
					}
				}
			}
		}
		//--------------------------------------------------------------------------------
		//-- AddIndex
		//--------------------------------------------------------------------------------
		/**
		 * This method isn't supported since we don't support indexing
		 */
		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not implemented.");
		}
		//--------------------------------------------------------------------------------
		//-- AddNew
		//--------------------------------------------------------------------------------
		/**
		 * This method allows the user to add a brand new entry.  We add a new entry 
		 * simply by creating the object and adding it to the list.
		 */
		public object AddNew()
		{
			NarrowUserListEntry nenw = new NarrowUserListEntry();
			// Goes only into this list and not into the primary collection, so a later unsorted
			// ApplySort or RemoveSort refill drops it.
			Add(nenw);
			return nenw;
		}
		//--------------------------------------------------------------------------------
		//-- ApplySort
		//--------------------------------------------------------------------------------
		/**
		 * This method actually sorts the list and fires the list change event
		 */
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;

			// State is stored before ApplySort runs, because the private ApplySort reads both
			// fields.
			ApplySort();
			// A Reset with index -1 tells bound controls to reread the whole list, since sorting
			// moved every row.
			OnListChanged(m_ResetEvent);
		}
		//--------------------------------------------------------------------------------
		//-- Find
		//--------------------------------------------------------------------------------
		/**
		 * This method isn't supported since we don't support searching
		 */
		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotSupportedException("The method or operation is not implemented.");
		}
		//--------------------------------------------------------------------------------
		//-- RemoveIndex
		//--------------------------------------------------------------------------------
		/**
		 * This method isn't supported since we don't support indexing
		 */
		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not implemented.");
		}
		//--------------------------------------------------------------------------------
		//-- RemoveSort
		//--------------------------------------------------------------------------------
		/**
		 * This method removes sorting from the grid.
		 */
		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;
			// A null descriptor makes ApplySort refill from the primary collection, which discards
			// any entries added or removed only in this list.
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
		#endregion
		//--------------------------------------------------------------------------------
		//-- default constructor
		//--------------------------------------------------------------------------------
		public NarrowUserListEntrySortableCollection()
		{
			m_OrigCollection = null;		//new since no orig
		}
		//--------------------------------------------------------------------------------
		//-- internal constructor
		//--------------------------------------------------------------------------------
		// Constructor:  creates a new sortable collection that wraps a
		// NarrowUserListPrimaryCollection:
		internal NarrowUserListEntrySortableCollection(NarrowUserListPrimaryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;		//original collection
			// The list starts as a snapshot in primary order; later changes to the primary show up
			// only after a refill.
			FillFromPrimaryCollection();
		}
	}
}
