using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using TorveRia.WSUser;

using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.Users
{
	#region UserIntrusionNumberEntrySortableCollection
	
	/// <summary>
	/// Entries are shared by reference with the primary collection, so editing an entry here edits
	/// the primary one, while adding, removing or sorting here leaves the primary collection's
	/// order and membership untouched.
	/// </summary>
	public class UserIntrusionNumberEntrySortableCollection : List<UserIntrusionNumberEntry>, IBindingList, System.Collections.IList
	{
		public class EntryIDComparer : Comparer<UserIntrusionNumberEntry>
		{
			public override int Compare(UserIntrusionNumberEntry x, UserIntrusionNumberEntry y)
			{
				// null smaller
				if (x.IsEntryIDNull && y.IsEntryIDNull) return 0; // both are null
				else if (x.IsEntryIDNull) return -1; // x is null
				else if (y.IsEntryIDNull) return 1;  // y is null

				return x.EntryID.CompareTo(y.EntryID);
			}
		}
		public class UserIDComparer : Comparer<UserIntrusionNumberEntry>
		{
			public override int Compare(UserIntrusionNumberEntry x, UserIntrusionNumberEntry y)
			{
				// null smaller
				if (x.IsUserIDNull && y.IsUserIDNull) return 0; // both are null
				else if (x.IsUserIDNull) return -1; // x is null
				else if (y.IsUserIDNull) return 1;  // y is null

				return x.UserID.CompareTo(y.UserID);
			}
		}
		public class InternalNumberIDComparer : Comparer<UserIntrusionNumberEntry>
		{
			public override int Compare(UserIntrusionNumberEntry x, UserIntrusionNumberEntry y)
			{
				// null smaller
				if (x.IsInternalNumberIDNull && y.IsInternalNumberIDNull) return 0; // both are null
				else if (x.IsInternalNumberIDNull) return -1; // x is null
				else if (y.IsInternalNumberIDNull) return 1;  // y is null

				return x.InternalNumberID.CompareTo(y.InternalNumberID);
			}
		}

		/// <summary>
		/// ApplySort walks these members from EntryID to InternalNumberID and matches them by name
		/// against the property descriptor, so the enum order and member names matter.
		/// </summary>
		public enum SortableAttributes { EntryID, UserID, InternalNumberID }

		protected UserIntrusionNumberEntryCollection  m_OrigCollection;
		private PropertyDescriptor  m_SortPropertyDescriptor = null;
		private ListSortDirection   m_SortDirection = ListSortDirection.Ascending;

		private ListChangedEventHandler		onListChanged;
		event ListChangedEventHandler		IBindingList.ListChanged
		{
			add    { onListChanged += value;}
			remove { onListChanged -= value;} 
		}
		
		private ListChangedEventArgs m_ResetEvent =
				new ListChangedEventArgs(ListChangedType.Reset, -1);

		/// <summary>
		/// Default ctor.
		/// Creates an empty collection.
		/// </summary>
		public UserIntrusionNumberEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		/// <summary>
		/// Creates a sortable collection from primary collection 
		/// by reference. 
		/// All changes in the entries of a secondary collection will alter 
		/// objects of primary collection. 
		/// </summary>
		/// <param name="EntryCollection">Primary collection</param>
		internal UserIntrusionNumberEntrySortableCollection(UserIntrusionNumberEntryCollection EntryCollection)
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
			get { return m_SortDirection; }
		}

		public PropertyDescriptor SortProperty
		{
			get { return m_SortPropertyDescriptor; }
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
		/// Sets all elements to reference the same objects
		/// as primary collection.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			// Clearing first prevents duplicates, and with no primary collection the list stays
			// empty.
			Clear();
			if (m_OrigCollection == null) return;

			for (int n=0; n < m_OrigCollection.Count; n++)
			{
				Add(m_OrigCollection[n]);
			}
		}
		/// <summary>
		/// Performs instant sorting of collection
		/// </summary>
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<UserIntrusionNumberEntry> comparer = null;
			if (sorting == SortableAttributes.EntryID)
				comparer = new EntryIDComparer();
			if (sorting == SortableAttributes.UserID)
				comparer = new UserIDComparer();
			if (sorting == SortableAttributes.InternalNumberID)
				comparer = new InternalNumberIDComparer();

			// A comparer that stays null makes List.Sort use the default comparer.
			base.Sort(comparer);
		}
		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			// Raise the event
			if (onListChanged != null) 
			{
				onListChanged(this, ev);
			}
		}

		#region Private members
		
		/// <summary>
		/// Applies current sort settings: attribute and direction 
		/// </summary>
		private void ApplySort()
		{
			// restore initial order of items
			if (m_SortPropertyDescriptor == null)
			{
				// Refilling restores the primary collection's order and picks up any changes made
				// there since the last fill.
				FillFromPrimaryCollection();
				return;				
			}
			
			// do actual sorting
			for (SortableAttributes sorting=   SortableAttributes.EntryID; 
									sorting <= SortableAttributes.InternalNumberID; 
									sorting++)
			{
				// Names that match no attribute leave the order unchanged.
				if (m_SortPropertyDescriptor.Name.Equals(sorting.ToString()))
				{
					// do actual sorting
					Sort(sorting);

					// reverse order, if needed
					if (m_SortDirection == ListSortDirection.Descending)
						Reverse();

					return;
				}
			}
		}
		#endregion

		#region IBindingList members

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Adds a new item.
		/// </summary>
		/// <returns>Added item</returns>
		public object AddNew()
		{
			UserIntrusionNumberEntry entry = new UserIntrusionNumberEntry();
			// New entries go only into this list; the primary collection never sees them.
			Add(entry);
			return entry;
		}

		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			// apply settings
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;

			// do actual sorting
			ApplySort();

			// generate standard event about changed list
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
			// remove current sort
			m_SortPropertyDescriptor = null;

			// do actual removing
			ApplySort();

			// generate standard event about changed list
			OnListChanged(m_ResetEvent);
		}

		#endregion
	}
	#endregion
}
