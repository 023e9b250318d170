/*
 * Keeps a bindable, sortable copy of the InternalAndExternalNumbersViewEntry rows held in a
 * primary collection. The constructor copies the rows in with FillFromPrimaryCollection. The
 * public ApplySort matches the property descriptor's name to a SortableAttributes member, sorts
 * ascending with that field's comparer, reverses the list for a descending sort, and then raises a
 * Reset list-change event. RemoveSort clears the descriptor, so the list is refilled in
 * primary-collection order. Index and search requests throw NotSupportedException.
 */
using TorveRia.Proxies.Admin;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.Admin
{
	public class InternalAndExternalNumbersViewEntrySortableCollection : List<InternalAndExternalNumbersViewEntry>, IBindingList
	{
		/// <summary>
		/// Holds the source rows. It is null after the parameterless constructor, and then a refill
		/// only empties this list.
		/// </summary>
		protected InternalAndExternalNumbersViewPrimaryCollection m_OrigCollection;

		/// <summary>
		/// A null value means the list is unsorted, and the private ApplySort then reloads the rows
		/// instead of sorting them.
		/// </summary>
		private PropertyDescriptor m_SortPropertyDescriptor;

		private ListSortDirection m_SortDirection;

		/// <summary>
		/// Subscribers are stored in the private onListChanged delegate. Only OnListChanged invokes
		/// it.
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

		private ListChangedEventHandler onListChanged;

		/// <summary>
		/// One shared Reset event, with index -1, tells bound views to reread the whole list.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		public bool AllowEdit => true;

		public bool AllowNew => true;

		public bool AllowRemove => true;

		public bool IsSorted => true;

		public ListSortDirection SortDirection => m_SortDirection;

		public PropertyDescriptor SortProperty => m_SortPropertyDescriptor;

		public bool SupportsChangeNotification => false;

		public bool SupportsSearching => false;

		public bool SupportsSorting => true;

		public InternalAndExternalNumbersViewEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		internal InternalAndExternalNumbersViewEntrySortableCollection(InternalAndExternalNumbersViewPrimaryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}

		/// <summary>
		/// Each nested comparer treats a null field as smaller than any value and treats two nulls
		/// as equal. For example, entries with SiteIDs 5, null and 2 sort ascending as null, 2, 5.
		/// </summary>
		public class SiteIDComparer : Comparer<InternalAndExternalNumbersViewEntry>
		{
			public override int Compare(InternalAndExternalNumbersViewEntry x, InternalAndExternalNumbersViewEntry y)
			{
				if (x.IsSiteIDNull && y.IsSiteIDNull)
				{
					return 0;
				}
				if (x.IsSiteIDNull)
				{
					return -1;
				}
				if (y.IsSiteIDNull)
				{
					return 1;
				}
				return x.SiteID.CompareTo(y.SiteID);
			}
		}

		/// <summary>
		/// ApplySort matches these member names against PropertyDescriptor.Name with a
		/// case-sensitive comparison. Its loop runs from SiteID to IsInternal, so a member placed
		/// after IsInternal is never checked.
		/// </summary>
		public enum SortableAttributes
		{
			SiteID,
			Number,
			Name,
			MasterServer,
			NumberID,
			IsInternal
		}

		public class NumberComparer : Comparer<InternalAndExternalNumbersViewEntry>
		{
			public override int Compare(InternalAndExternalNumbersViewEntry x, InternalAndExternalNumbersViewEntry y)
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
				return x.Number.CompareTo(y.Number);
			}
		}

		public class NameComparer : Comparer<InternalAndExternalNumbersViewEntry>
		{
			public override int Compare(InternalAndExternalNumbersViewEntry x, InternalAndExternalNumbersViewEntry y)
			{
				if (x.IsNameNull && y.IsNameNull)
				{
					return 0;
				}
				if (x.IsNameNull)
				{
					return -1;
				}
				if (y.IsNameNull)
				{
					return 1;
				}
				return x.Name.CompareTo(y.Name);
			}
		}

		public class MasterServerComparer : Comparer<InternalAndExternalNumbersViewEntry>
		{
			public override int Compare(InternalAndExternalNumbersViewEntry x, InternalAndExternalNumbersViewEntry y)
			{
				if (x.IsMasterServerNull && y.IsMasterServerNull)
				{
					return 0;
				}
				if (x.IsMasterServerNull)
				{
					return -1;
				}
				if (y.IsMasterServerNull)
				{
					return 1;
				}
				return x.MasterServer.CompareTo(y.MasterServer);
			}
		}

		public class NumberIDComparer : Comparer<InternalAndExternalNumbersViewEntry>
		{
			public override int Compare(InternalAndExternalNumbersViewEntry x, InternalAndExternalNumbersViewEntry y)
			{
				if (x.IsNumberIDNull && y.IsNumberIDNull)
				{
					return 0;
				}
				if (x.IsNumberIDNull)
				{
					return -1;
				}
				if (y.IsNumberIDNull)
				{
					return 1;
				}
				return x.NumberID.CompareTo(y.NumberID);
			}
		}

		public class IsInternalComparer : Comparer<InternalAndExternalNumbersViewEntry>
		{
			public override int Compare(InternalAndExternalNumbersViewEntry x, InternalAndExternalNumbersViewEntry y)
			{
				if (x.IsIsInternalNull && y.IsIsInternalNull)
				{
					return 0;
				}
				if (x.IsIsInternalNull)
				{
					return -1;
				}
				if (y.IsIsInternalNull)
				{
					return 1;
				}
				return x.IsInternal.CompareTo(y.IsInternal);
			}
		}

		public virtual void FillFromPrimaryCollection()
		{
			// The list is cleared first so that repeated refills don't duplicate rows.
			Clear();
			if (m_OrigCollection != null)
			{
				for (int i = 0; i < m_OrigCollection.Count; i++)
				{
					Add(m_OrigCollection[i]);
				}
			}
		}

		public virtual void Sort(SortableAttributes sorting)
		{
			// If the value is outside the enum, the comparer stays null and List.Sort falls back
			// to the default comparer for the entry type.
			IComparer<InternalAndExternalNumbersViewEntry> comparer = null;
			switch (sorting)
			{
			case SortableAttributes.SiteID:
				comparer = new SiteIDComparer();
				break;
			case SortableAttributes.Number:
				comparer = new NumberComparer();
				break;
			case SortableAttributes.Name:
				comparer = new NameComparer();
				break;
			case SortableAttributes.MasterServer:
				comparer = new MasterServerComparer();
				break;
			case SortableAttributes.NumberID:
				comparer = new NumberIDComparer();
				break;
			case SortableAttributes.IsInternal:
				comparer = new IsInternalComparer();
				break;
			}
			// List.Sort is not stable, so entries with equal keys may change their relative order.
			base.Sort(comparer);
		}

		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged != null)
			{
				onListChanged(this, ev);
			}
		}

		private void ApplySort()
		{
			if (m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
				return;
			}
			for (SortableAttributes sortableAttributes = SortableAttributes.SiteID; sortableAttributes <= SortableAttributes.IsInternal; sortableAttributes++)
			{
				// If no member matches the descriptor's name, the list keeps its current order,
				// but the Reset event is still raised.
				if (m_SortPropertyDescriptor.Name.Equals(sortableAttributes.ToString()))
				{
					Sort(sortableAttributes);
					// The list is reversed after an ascending sort, so null fields end up last in
					// a descending sort.
					if (m_SortDirection == ListSortDirection.Descending)
					{
						Reverse();
					}
					break;
				}
			}
		}

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException();
		}

		public object AddNew()
		{
			// The new entry is added only to this list, not to m_OrigCollection, so any later
			// refill drops it.
			InternalAndExternalNumbersViewEntry internalAndExternalNumbersViewEntry = new InternalAndExternalNumbersViewEntry();
			Add(internalAndExternalNumbersViewEntry);
			return internalAndExternalNumbersViewEntry;
		}

		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			// Both fields must be set before the call below, because the private ApplySort reads
			// them.
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			// The Reset event is raised after sorting so that bound controls redraw rows in their
			// new order.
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
			// Clearing the descriptor makes the private ApplySort refill the list from the primary
			// collection.
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
	}
}
