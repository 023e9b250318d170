/*
 * A list of view entries that data-binding controls can sort by any of nine columns, refilled from
 * a primary collection. It extends List<T> and implements IBindingList, so a bound grid asks for a
 * sort with a PropertyDescriptor. ApplySort matches the descriptor's Name against the
 * SortableAttributes names and picks the matching nested comparer. It sorts in place, reverses the
 * list for descending order, then raises a Reset ListChanged event. Removing the sort reloads the
 * entries in the primary collection's order. Each comparer puts entries whose field is null before
 * entries that hold a value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.Users
{
	public class PublicNumbersWithOwnersViewEntrySortableCollection : System.Collections.Generic.List<PublicNumbersWithOwnersViewEntry>, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable
	{
		/// <summary>
		/// These names must equal the PropertyDescriptor Name strings exactly, because ApplySort
		/// compares them through ToString(). The values must also stay consecutive from
		/// PublicNumber to IsGroup, because ApplySort walks them by incrementing.
		/// </summary>
		public enum SortableAttributes
		{
			PublicNumber,
			PublicNumberID,
			PublicHide,
			InternalNumber,
			InternalNumberID,
			InternalHide,
			OwnerID,
			OwnerName,
			IsGroup
		}

		/// <summary>
		/// Two nulls compare equal, and a null sorts before any value; otherwise the field's own
		/// CompareTo decides. The other eight comparers repeat this pattern for their own field, so
		/// nulls come first in ascending order and last once a descending sort reverses the list.
		/// </summary>
		public class PublicNumberComparer : System.Collections.Generic.Comparer<PublicNumbersWithOwnersViewEntry>
		{
			public override int Compare(PublicNumbersWithOwnersViewEntry x, PublicNumbersWithOwnersViewEntry y)
			{
				if (x.IsPublicNumberNull && y.IsPublicNumberNull)
				{
					return 0;
				}
				if (x.IsPublicNumberNull)
				{
					return -1;
				}
				if (y.IsPublicNumberNull)
				{
					return 1;
				}
				return x.PublicNumber.CompareTo(y.PublicNumber);
			}
		}

		public class PublicNumberIDComparer : System.Collections.Generic.Comparer<PublicNumbersWithOwnersViewEntry>
		{
			public override int Compare(PublicNumbersWithOwnersViewEntry x, PublicNumbersWithOwnersViewEntry y)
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

		public class PublicHideComparer : System.Collections.Generic.Comparer<PublicNumbersWithOwnersViewEntry>
		{
			public override int Compare(PublicNumbersWithOwnersViewEntry x, PublicNumbersWithOwnersViewEntry y)
			{
				if (x.IsPublicHideNull && y.IsPublicHideNull)
				{
					return 0;
				}
				if (x.IsPublicHideNull)
				{
					return -1;
				}
				if (y.IsPublicHideNull)
				{
					return 1;
				}
				return x.PublicHide.CompareTo(y.PublicHide);
			}
		}

		public class InternalNumberComparer : System.Collections.Generic.Comparer<PublicNumbersWithOwnersViewEntry>
		{
			public override int Compare(PublicNumbersWithOwnersViewEntry x, PublicNumbersWithOwnersViewEntry y)
			{
				if (x.IsInternalNumberNull && y.IsInternalNumberNull)
				{
					return 0;
				}
				if (x.IsInternalNumberNull)
				{
					return -1;
				}
				if (y.IsInternalNumberNull)
				{
					return 1;
				}
				return x.InternalNumber.CompareTo(y.InternalNumber);
			}
		}

		public class InternalNumberIDComparer : System.Collections.Generic.Comparer<PublicNumbersWithOwnersViewEntry>
		{
			public override int Compare(PublicNumbersWithOwnersViewEntry x, PublicNumbersWithOwnersViewEntry y)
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

		public class InternalHideComparer : System.Collections.Generic.Comparer<PublicNumbersWithOwnersViewEntry>
		{
			public override int Compare(PublicNumbersWithOwnersViewEntry x, PublicNumbersWithOwnersViewEntry y)
			{
				if (x.IsInternalHideNull && y.IsInternalHideNull)
				{
					return 0;
				}
				if (x.IsInternalHideNull)
				{
					return -1;
				}
				if (y.IsInternalHideNull)
				{
					return 1;
				}
				return x.InternalHide.CompareTo(y.InternalHide);
			}
		}

		public class OwnerIDComparer : System.Collections.Generic.Comparer<PublicNumbersWithOwnersViewEntry>
		{
			public override int Compare(PublicNumbersWithOwnersViewEntry x, PublicNumbersWithOwnersViewEntry y)
			{
				if (x.IsOwnerIDNull && y.IsOwnerIDNull)
				{
					return 0;
				}
				if (x.IsOwnerIDNull)
				{
					return -1;
				}
				if (y.IsOwnerIDNull)
				{
					return 1;
				}
				return x.OwnerID.CompareTo(y.OwnerID);
			}
		}

		/// <summary>
		/// String.CompareTo compares using the current culture, so the order of owner names can
		/// differ between machines with different culture settings.
		/// </summary>
		public class OwnerNameComparer : System.Collections.Generic.Comparer<PublicNumbersWithOwnersViewEntry>
		{
			public override int Compare(PublicNumbersWithOwnersViewEntry x, PublicNumbersWithOwnersViewEntry y)
			{
				if (x.IsOwnerNameNull && y.IsOwnerNameNull)
				{
					return 0;
				}
				if (x.IsOwnerNameNull)
				{
					return -1;
				}
				if (y.IsOwnerNameNull)
				{
					return 1;
				}
				return x.OwnerName.CompareTo(y.OwnerName);
			}
		}

		/// <summary>
		/// For a bool field, CompareTo sorts false before true.
		/// </summary>
		public class IsGroupComparer : System.Collections.Generic.Comparer<PublicNumbersWithOwnersViewEntry>
		{
			public override int Compare(PublicNumbersWithOwnersViewEntry x, PublicNumbersWithOwnersViewEntry y)
			{
				if (x.IsIsGroupNull && y.IsIsGroupNull)
				{
					return 0;
				}
				if (x.IsIsGroupNull)
				{
					return -1;
				}
				if (y.IsIsGroupNull)
				{
					return 1;
				}
				return x.IsGroup.CompareTo(y.IsGroup);
			}
		}

		/// <summary>
		/// The source whose order FillFromPrimaryCollection copies. The parameterless constructor
		/// leaves it null, so on that instance a refill only empties the list.
		/// </summary>
		protected PublicNumbersWithOwnersViewPrimaryCollection m_OrigCollection;

		private PropertyDescriptor m_SortPropertyDescriptor;

		private ListSortDirection m_SortDirection;

		private event System.ComponentModel.ListChangedEventHandler onListChanged;

		/// <summary>
		/// Implemented explicitly, so subscribers must attach through an IBindingList-typed
		/// reference; binding frameworks do this themselves.
		/// </summary>
		event ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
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
		/// One shared instance is reused for every notification. A Reset with index -1 tells bound
		/// controls to re-read the whole list rather than a single row.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);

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

		public bool IsSorted
		{
			get
			{
				return true;
			}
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

		public PublicNumbersWithOwnersViewEntrySortableCollection()
            : base()
		{
			m_OrigCollection = null;
		}

		/// <summary>
		/// Copies the primary entries at once, so the new list starts in source order.
		/// </summary>
		internal PublicNumbersWithOwnersViewEntrySortableCollection(PublicNumbersWithOwnersViewPrimaryCollection EntryCollection)
			: base()
		{
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}

		/// <summary>
		/// Clearing first keeps repeated calls from adding duplicates. Any sort order is lost, and
		/// entries added through AddNew are discarded unless they are also in the source. Only
		/// references are copied, so edits to an entry show in both collections.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
            this.Clear();
			if (m_OrigCollection == null)
			{
				return;
			}
			for (int i = 0; i < m_OrigCollection.Count; i++)
			{
                this.Add(m_OrigCollection[i]);
			}
		}

		/// <summary>
		/// An enum value outside the nine names leaves the comparer null, and List&lt;T&gt;.Sort
		/// then falls back to Comparer&lt;T&gt;.Default. List&lt;T&gt;.Sort is not stable, so
		/// entries with equal keys may change their relative order.
		/// </summary>
		public virtual void Sort(PublicNumbersWithOwnersViewEntrySortableCollection.SortableAttributes sorting)
		{
            IComparer<PublicNumbersWithOwnersViewEntry> comparer = null;
			if (sorting == SortableAttributes.PublicNumber)
			{
				comparer = new PublicNumberComparer();
			}
			else if (sorting == SortableAttributes.PublicNumberID)
			{
                comparer = new PublicNumberIDComparer();
			}
			else if (sorting == SortableAttributes.PublicHide)
			{
                comparer = new PublicHideComparer();
			}
			else if (sorting == SortableAttributes.InternalNumber)
			{
                comparer = new InternalNumberComparer();
			}
			else if (sorting == SortableAttributes.InternalNumberID)
			{
                comparer = new InternalNumberIDComparer();
			}
			else if (sorting == SortableAttributes.InternalHide)
			{
                comparer = new InternalHideComparer();
			}
			else if (sorting == SortableAttributes.OwnerID)
			{
                comparer = new OwnerIDComparer();
			}
			else if (sorting == SortableAttributes.OwnerName)
			{
                comparer = new OwnerNameComparer();
			}
			else if (sorting == SortableAttributes.IsGroup)
			{
                comparer = new IsGroupComparer();
			}
            this.Sort(comparer);
		}

		/// <summary>
		/// The null check is needed because the event field is null while nobody is subscribed.
		/// </summary>
		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged != null)
			{
				onListChanged(this, ev);
			}
		}

		/// <summary>
		/// With no descriptor, the list goes back to primary order. Otherwise the loop scans the
		/// enum for a matching name: "OwnerName" matches on the eighth value. A name that matches
		/// none, such as one differing only in case, leaves the list as it was.
		/// </summary>
		private void ApplySort()
		{
			if (m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
				return;
			}
			PublicNumbersWithOwnersViewEntrySortableCollection.SortableAttributes sortableAttributes = SortableAttributes.PublicNumber;
			while (sortableAttributes <= SortableAttributes.IsGroup)
			{
				if (m_SortPropertyDescriptor.Name.Equals(sortableAttributes.ToString()))
				{
					Sort(sortableAttributes);
					// Ascending order exits the loop with break. Descending order sorts ascending
					// and then reverses, which also reverses the order of entries with equal keys.
					if (m_SortDirection != ListSortDirection.Descending)
					{
						break;
					}
					base.Reverse();
					return;
				}
				sortableAttributes++;
			}
		}

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// The new entry is appended at the end of this list only, whatever the current sort, and
		/// no ListChanged event is raised. A later ApplySort moves it into sorted position, and
		/// RemoveSort drops it because the refill clears the list.
		/// </summary>
		public object AddNew()
		{
            PublicNumbersWithOwnersViewEntry aPublicNumbersWithOwnersViewEntry = new PublicNumbersWithOwnersViewEntry();
            this.Add(aPublicNumbersWithOwnersViewEntry);

			return aPublicNumbersWithOwnersViewEntry;
		}

		/// <summary>
		/// The descriptor and direction are stored before sorting, because the private ApplySort
		/// reads them from the fields. The Reset event is raised after the sort even when no column
		/// matched.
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
			throw new NotSupportedException();
		}

		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Only the descriptor is cleared; m_SortDirection keeps its old value until the next
		/// ApplySort call.
		/// </summary>
		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
	}
}
