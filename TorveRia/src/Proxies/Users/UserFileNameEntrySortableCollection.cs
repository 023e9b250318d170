using System;
using System.ComponentModel;
using System.Collections.Generic;
using TorveRia.WSUser;

using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.Users
{
	#region UserFileNameEntrySortableCollection
	
	/// <summary>
	/// Entries are shared by reference with the primary collection, so editing an entry here edits
	/// the primary one, while adding, removing or sorting here leaves the primary collection's
	/// order and membership untouched.
	/// </summary>
	public class UserFileNameEntrySortableCollection : List<UserFileNameEntry>, IBindingList, System.Collections.IList
	{
		public class UserIDComparer : Comparer<UserFileNameEntry>
		{
			/// <summary>
			/// Entries with a null UserID sort before every entry that has one, and two null
			/// entries count as equal.
			/// </summary>
			public override int Compare(UserFileNameEntry x, UserFileNameEntry y)
			{
				// null smaller
				if (x.IsUserIDNull && y.IsUserIDNull) return 0; // both are null
				else if (x.IsUserIDNull) return -1; // x is null
				else if (y.IsUserIDNull) return 1;  // y is null

				return x.UserID.CompareTo(y.UserID);
			}
		}
		public class FileIdComparer : Comparer<UserFileNameEntry>
		{
			public override int Compare(UserFileNameEntry x, UserFileNameEntry y)
			{
				// null smaller
				if (x.IsFileIdNull && y.IsFileIdNull) return 0; // both are null
				else if (x.IsFileIdNull) return -1; // x is null
				else if (y.IsFileIdNull) return 1;  // y is null

				return x.FileId.CompareTo(y.FileId);
			}
		}
		public class NameComparer : Comparer<UserFileNameEntry>
		{
			public override int Compare(UserFileNameEntry x, UserFileNameEntry y)
			{
				// null smaller
				if (x.IsNameNull && y.IsNameNull) return 0; // both are null
				else if (x.IsNameNull) return -1; // x is null
				else if (y.IsNameNull) return 1;  // y is null

				return x.Name.CompareTo(y.Name);
			}
		}
		public class FileNameComparer : Comparer<UserFileNameEntry>
		{
			public override int Compare(UserFileNameEntry x, UserFileNameEntry y)
			{
				// null smaller
				if (x.IsFileNameNull && y.IsFileNameNull) return 0; // both are null
				else if (x.IsFileNameNull) return -1; // x is null
				else if (y.IsFileNameNull) return 1;  // y is null

				return x.FileName.CompareTo(y.FileName);
			}
		}
		public class IDComparer : Comparer<UserFileNameEntry>
		{
			public override int Compare(UserFileNameEntry x, UserFileNameEntry y)
			{
				// null smaller
				if (x.IsIDNull && y.IsIDNull) return 0; // both are null
				else if (x.IsIDNull) return -1; // x is null
				else if (y.IsIDNull) return 1;  // y is null

				return x.ID.CompareTo(y.ID);
			}
		}

		/// <summary>
		/// ApplySort matches these member names against the grid's property descriptor name and
		/// walks them from UserID to ID, so a new attribute must go between them or the loop bounds
		/// must change.
		/// </summary>
		public enum SortableAttributes { UserID, FileId, Name, FileName, ID }

		protected UserFileNameEntryCollection  m_OrigCollection;
		private PropertyDescriptor  m_SortPropertyDescriptor = null;
		private ListSortDirection   m_SortDirection = ListSortDirection.Ascending;

		private ListChangedEventHandler		onListChanged;
		event ListChangedEventHandler		IBindingList.ListChanged
		{
			add    { onListChanged += value;}
			remove { onListChanged -= value;} 
		}
		
		/// <summary>
		/// One shared Reset event with index -1 tells bound grids to re-read the whole list after
		/// any sort change.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent =
				new ListChangedEventArgs(ListChangedType.Reset, -1);

		/// <summary>
		/// Default ctor.
		/// Creates an empty collection.
		/// </summary>
		public UserFileNameEntrySortableCollection()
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
		internal UserFileNameEntrySortableCollection(UserFileNameEntryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
			// Copies references only, so the starting order matches the primary collection.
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
			// Always reported as sorted, even before ApplySort has run.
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
			// No per-item change events are raised, only the Reset event after sorting.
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
			// Clearing first means repeated fills never duplicate entries, and with no primary
			// collection the list stays empty.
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
			IComparer<UserFileNameEntry> comparer = null;
			if (sorting == SortableAttributes.UserID)
				comparer = new UserIDComparer();
			if (sorting == SortableAttributes.FileId)
				comparer = new FileIdComparer();
			if (sorting == SortableAttributes.Name)
				comparer = new NameComparer();
			if (sorting == SortableAttributes.FileName)
				comparer = new FileNameComparer();
			if (sorting == SortableAttributes.ID)
				comparer = new IDComparer();

			// If the value is outside the enum, the comparer stays null and List.Sort falls back
			// to the default comparer.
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
				// With no sort property, the list is refilled from the primary collection, which
				// both restores its order and picks up entries added or removed there since the
				// last fill.
				FillFromPrimaryCollection();
				return;				
			}
			
			// do actual sorting
			for (SortableAttributes sorting=   SortableAttributes.UserID; 
									sorting <= SortableAttributes.ID; 
									sorting++)
			{
				// Property names that match no attribute leave the list in its current order, and
				// the Reset event is still raised.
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
			UserFileNameEntry entry = new UserFileNameEntry();
			// The new entry is added only to this list, not to the primary collection.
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
