/*
 * A List of the entries of a ParallelCallEntryCollection that implements IBindingList, so bound
 * views can sort it while the source keeps its order. The internal constructor fills it with the
 * source's entry references. ApplySort(PropertyDescriptor, ListSortDirection) looks up the
 * SortableAttributes member named like the descriptor, sorts ascending with the matching comparer
 * and reverses for descending. RemoveSort rebuilds the list from the source, and both end by
 * raising the shared Reset event. The search and index methods throw NotImplementedException, and
 * SupportsChangeNotification is false.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

namespace TorveRia.Proxies.IppbxServer
{
	public class ParallelCallEntrySortableCollection : List<ParallelCallEntry>, IBindingList, IList, ICollection, IEnumerable
	{
		/// <summary>
		/// Names are compared with PropertyDescriptor.Name as exact strings, so renaming a member
		/// stops sorting on that property without any error.
		/// </summary>
		public enum SortableAttributes
		{
			EntryID,
			UserID,
			Number
		}

		/// <summary>
		/// Null after the public constructor, which makes FillFromPrimaryCollection leave the list
		/// empty.
		/// </summary>
		protected ParallelCallEntryCollection m_OrigCollection;
		private PropertyDescriptor m_SortPropertyDescriptor;
		private ListSortDirection m_SortDirection;

		private event ListChangedEventHandler onListChanged;
		/// <summary>
		/// Handlers attach only through an IBindingList reference because the event is implemented
		/// explicitly.
		/// </summary>
		event ListChangedEventHandler IBindingList.ListChanged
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
		/// Reused for every Reset notification; the index is -1 because no single item changed.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);


		public ParallelCallEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		internal ParallelCallEntrySortableCollection(ParallelCallEntryCollection EntryCollection)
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
			// Always true, whether or not a sort property is set.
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



		public virtual void FillFromPrimaryCollection()
		{
			// The list is cleared and refilled with the same objects, so entries are shared with
			// the source, not copied.
			Clear();

			if (m_OrigCollection == null)
			{
				return;
			}

			for (int c = 0; c < m_OrigCollection.Count; ++c)
			{
				Add(m_OrigCollection[c]);
			}
		}

		public virtual void Sort(SortableAttributes sorting)
		{
			// Each comparer places null-flagged entries first. List.Sort is not stable, so entries
			// with equal values may swap places.
			IComparer<ParallelCallEntry> comperator = null;

			if (sorting == SortableAttributes.EntryID)
			{
				comperator = new EntryIDComparer();
			}

			if (sorting == SortableAttributes.UserID)
			{
				comperator = new UserIDComparer();
			}

			if (sorting == SortableAttributes.Number)
			{
				comperator = new NumberComparer();
			}

			base.Sort(comperator);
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
			// A null sort property restores the source order by refilling. A property name that
			// matches no SortableAttributes member leaves the current order.
			if (this.m_SortPropertyDescriptor == null)
			{
				// No Sorting => 
				//         Fill from primary to remove sortings
				FillFromPrimaryCollection();
				return;
			}

			foreach (SortableAttributes key in Enum.GetValues(typeof(SortableAttributes)))
			{
				if (m_SortPropertyDescriptor.Name.Equals(key.ToString()))
				{
					Sort(key);
					// Reversing after an ascending sort gives descending order and moves
					// null-flagged entries to the end.
					if (this.m_SortDirection == ListSortDirection.Descending)
					{
						Reverse();
					}
					break;
				}
			}
		}


		#region IBindingList
		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		public object AddNew()
		{
			// The entry goes into this list only, so it disappears at the next refill and never
			// reaches m_OrigCollection.
			ParallelCallEntry entry = new ParallelCallEntry();
			Add(entry);
			return entry;
		}

		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			// Fields are set first because the private ApplySort reads them.
			this.m_SortPropertyDescriptor = property;
			this.m_SortDirection = direction;
			this.ApplySort();
			this.OnListChanged(m_ResetEvent);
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
			// Clearing the sort property makes ApplySort refill the list, which also throws away
			// AddNew entries.
			this.m_SortPropertyDescriptor = null;
			this.ApplySort();
			this.OnListChanged(m_ResetEvent);
		}
		#endregion IBindingList


		#region Comparers

		public class EntryIDComparer : Comparer<ParallelCallEntry>
		{
			public override int Compare(ParallelCallEntry x, ParallelCallEntry y)
			{
				// For example, EntryIDs 5, null, 2 sort to null, 2, 5; two nulls compare equal.
				if (x.IsEntryIDNull && y.IsEntryIDNull)
				{
					return 0;
				}

				if (x.IsEntryIDNull)
				{
					return -1;
				}

				if (y.IsEntryIDNull)
				{
					return 1;
				}

				return x.EntryID.CompareTo(y.EntryID);
			}
		}

		public class UserIDComparer : Comparer<ParallelCallEntry>
		{
			public override int Compare(ParallelCallEntry x, ParallelCallEntry y)
			{
				if (x.IsUserIDNull && y.IsUserIDNull)
				{
					return 0;
				}

				if (x.IsUserIDNull)
				{
					return -1;
				}

				if (y.IsUserIDNull)
				{
					return 1;
				}

				return x.UserID.CompareTo(y.UserID);
			}
		}

		public class NumberComparer : Comparer<ParallelCallEntry>
		{
			public override int Compare(ParallelCallEntry x, ParallelCallEntry y)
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

				// Set numbers compare as strings under the current culture, so "10" sorts before
				// "9".
				return x.Number.CompareTo(y.Number);
			}
		}

		#endregion Comparers
	}
}
