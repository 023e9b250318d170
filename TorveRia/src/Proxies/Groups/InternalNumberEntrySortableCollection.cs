using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.Groups
{
	/// <summary>
	/// Contains a collection of InternalNumberEntry objects that can be sorted for binding purposes.
	/// </summary>
	public class InternalNumberEntrySortableCollection : List<InternalNumberEntry>, IBindingList
	{
		/// <summary>Options for sorting InternalNumberEntry objects.</summary>
		public enum SortableAttributes
		{
			/// <summary>
			/// Each member name must match the PropertyDescriptor name exactly, because ApplySort
			/// finds the sort key by comparing against the enum value's ToString().
			/// </summary>
			InternalNumberID = 0,
			Number = 1,
			Hide = 2,
			GroupID = 3
		}

		/// <summary>
		/// ctor
		/// </summary>
		public InternalNumberEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		/// <summary>
		/// ctor
		/// </summary>
		internal InternalNumberEntrySortableCollection(InternalNumberEntryCollection EntryCollection)
		{
			// The source is kept so that RemoveSort can refill the list from it and restore the
			// source order.
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}
		/// <summary>
		/// The one and only source collection for InternalNumberEntry objects in which the new sortable collection gets filled with.
		/// </summary>
		protected InternalNumberEntryCollection m_OrigCollection;

		#region IBindingList Members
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

		private PropertyDescriptor m_SortPropertyDescriptor;

		public bool IsSorted
		{
			get { return true; }
		}

		private ListSortDirection m_SortDirection;

		public ListSortDirection SortDirection
		{
			get { return m_SortDirection; }
		}

		public PropertyDescriptor SortProperty
		{
			get { return m_SortPropertyDescriptor; }
		}

		/// <summary>
		/// Change notification is not supported.
		/// </summary>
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
		/// Fills the sortable collection from the source collection.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			// Clear comes first, so a refill never duplicates entries, and with no source
			// collection the list ends up empty.
			Clear();
			if (m_OrigCollection == null)
				return;
			// Entries are added in source order, without copying them.
			for (int i = 0; i < m_OrigCollection.Count; i++)
				this.Add(m_OrigCollection[i]);
		}

		/// <summary>
		/// Sorts the collection.
		/// </summary>
		public virtual void Sort(SortableAttributes sorting)
		{
			// Each SortableAttributes value selects the comparer for the matching property.
			IComparer<InternalNumberEntry> SortComparer = null;

			if(sorting == SortableAttributes.InternalNumberID)
			{
				SortComparer = new InternalNumberIDComparer();
			}
			else if(sorting == SortableAttributes.Number)
			{
				SortComparer = new NumberComparer();
			}
			else if(sorting == SortableAttributes.Hide)
			{
				SortComparer = new HideComparer();
			}
			else if(sorting == SortableAttributes.GroupID)
			{
				SortComparer = new GroupIDComparer();
			}

			// Every comparer places entries whose property is null before all entries with a
			// value.
			base.Sort(SortComparer);
		}


		/// <summary>
		/// A new InternalNumberEntry object with default values is added to the sortable collection.
		/// </summary>
		public object AddNew()
		{
			InternalNumberEntry entry = new InternalNumberEntry();
			this.Add(entry);
			return entry;
		}

		/// <summary>
		/// Event arguments for the ListChanged event with the Reset option.
		/// </summary>
		ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if(null != onListChanged)
				onListChanged(this, ev);
		}
		ListChangedEventHandler onListChanged;
		/// <summary>
		/// This is an explicit interface event, so bound controls subscribe through IBindingList
		/// and never through the class itself.
		/// </summary>
		event ListChangedEventHandler IBindingList.ListChanged
		{
			add { onListChanged += value;}
			remove { onListChanged -= value;}
		}

		/// <summary>
		/// The collection gets filled from the source collection and then sorted according to the current sort property.
		/// </summary>
		private void ApplySort()
		{
			// With no sort property, the source order is restored by refilling the list instead of
			// sorting it.
			if (m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
				return;
			}

			// The loop walks from the first to the last enum member, so a member added after
			// GroupID is never matched unless this upper bound changes.
			for (SortableAttributes sorting = SortableAttributes.InternalNumberID; sorting <= SortableAttributes.GroupID; sorting++)
			{
				if (m_SortPropertyDescriptor.Name.Equals(sorting.ToString()))
				{
					// The list is always sorted ascending; descending order comes from reversing
					// the ascending result.
					this.Sort(sorting);
					if (m_SortDirection == ListSortDirection.Descending)
						this.Reverse();
					break;
				}
			}
		}

		/// <summary>Sorts the collection and triggers any linked controls for the update.</summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			// Both values are stored before sorting, because the private ApplySort reads them from
			// the fields.
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			this.ApplySort();
			// Reset tells bound controls to re-read the whole list, since every position may have
			// moved.
			this.OnListChanged(m_ResetEvent);
		}

		/// <summary>
		/// Not supported.
		/// </summary>
		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Not supported.
		/// </summary>
		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotSupportedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Not supported.
		/// </summary>
		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not implemented.");
		}

		/// <summary>Removes sorting and triggers any linked controls for the update.</summary>
		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;
			// The sort property is cleared first, so ApplySort takes the refill path.
			ApplySort();
			OnListChanged(m_ResetEvent);
		}

		#endregion

		/// <summary>
		/// Nested class for sorting InternalNumberEntry objects by their InternalNumberID attribute.
		/// </summary>
		public class InternalNumberIDComparer : Comparer<InternalNumberEntry>
		{
			/// <summary>
			/// Sort by InternalNumberID.
			/// </summary>
			public override int Compare(InternalNumberEntry x, InternalNumberEntry y)
			{
				// Two null IDs compare equal, and a null ID sorts before any value, e.g. (null, 5,
				// 2) sorts to (null, 2, 5).
				if (x.IsInternalNumberIDNull && y.IsInternalNumberIDNull)
					return 0;
				if (x.IsInternalNumberIDNull)
					return -1;
				if (y.IsInternalNumberIDNull)
					return 1;
				return x.InternalNumberID.CompareTo(y.InternalNumberID);
			}
		}

		/// <summary>
		/// Nested class for sorting InternalNumberEntry objects by their Number attribute.
		/// </summary>
		public class NumberComparer : Comparer<InternalNumberEntry>
		{
			/// <summary>
			/// Sort by Number.
			/// </summary>
			public override int Compare(InternalNumberEntry x, InternalNumberEntry y)
			{
				if (x.IsNumberNull && y.IsNumberNull)
					return 0;
				if (x.IsNumberNull)
					return -1;
				if (y.IsNumberNull)
					return 1;
				return x.Number.CompareTo(y.Number);
			}
		}

		/// <summary>
		/// Nested class for sorting InternalNumberEntry objects by their Hide attribute.
		/// </summary>
		public class HideComparer : Comparer<InternalNumberEntry>
		{
			/// <summary>
			/// Sort by Hide.
			/// </summary>
			public override int Compare(InternalNumberEntry x, InternalNumberEntry y)
			{
				if (x.IsHideNull && y.IsHideNull)
					return 0;
				if (x.IsHideNull)
					return -1;
				if (y.IsHideNull)
					return 1;
				return x.Hide.CompareTo(y.Hide);
			}
		}

		/// <summary>
		/// Nested class for sorting InternalNumberEntry objects by their GroupID attribute.
		/// </summary>
		public class GroupIDComparer : Comparer<InternalNumberEntry>
		{
			/// <summary>
			/// Sort by GroupID.
			/// </summary>
			public override int Compare(InternalNumberEntry x, InternalNumberEntry y)
			{
				if (x.IsGroupIDNull && y.IsGroupIDNull)
					return 0;
				if (x.IsGroupIDNull)
					return -1;
				if (y.IsGroupIDNull)
					return 1;
				return x.GroupID.CompareTo(y.GroupID);
			}
		}
	}
}
