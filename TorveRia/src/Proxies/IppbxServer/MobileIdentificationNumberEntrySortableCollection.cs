/*
 * Gives a sortable, bindable List copy of a MobileIdentificationNumberEntryCollection for data
 * binding, so sorting never reorders the source collection. FillFromPrimaryCollection copies the
 * entry references in source order. ApplySort(PropertyDescriptor, ListSortDirection) maps the
 * descriptor name to a SortableAttributes value, sorts with the matching comparer and reverses for
 * descending. RemoveSort refills from the source, and both raise a Reset ListChanged event
 * afterwards. Entries are shared rather than cloned, so edits to an entry show in both lists,
 * while adding or removing here leaves the source untouched.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

namespace TorveRia.Proxies.IppbxServer
{
	public class MobileIdentificationNumberEntrySortableCollection : List<MobileIdentificationNumberEntry>, IBindingList, IList, ICollection, IEnumerable
	{
		/// <summary>
		/// Member names must match PropertyDescriptor names exactly, because ApplySort finds the
		/// sort key by comparing the names as strings.
		/// </summary>
		public enum SortableAttributes
		{
			EntryID,
			UserID,
			MIN
		}

		/// <summary>
		/// Source list; it is null when the public constructor is used, and then refilling yields
		/// an empty list.
		/// </summary>
		protected MobileIdentificationNumberEntryCollection m_OrigCollection;
		private PropertyDescriptor m_SortPropertyDescriptor;
		private ListSortDirection m_SortDirection;

		private event ListChangedEventHandler onListChanged;
		/// <summary>
		/// Explicit implementation, so handlers can be attached only through an IBindingList
		/// reference.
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
		/// One shared Reset event with index -1 is raised after every sort change, telling
		/// listeners to reread the whole list.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);


		public MobileIdentificationNumberEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		internal MobileIdentificationNumberEntrySortableCollection(MobileIdentificationNumberEntryCollection EntryCollection)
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
			// Reports true even before any sort was applied.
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
			// Clearing first drops any entries added only here, for example through AddNew.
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
			// Picks the comparer for the chosen field; all three place null-flagged entries before
			// set ones.
			IComparer<MobileIdentificationNumberEntry> comperator = null;

			if (sorting == SortableAttributes.EntryID)
			{
				comperator = new EntryIDComparer();
			}

			if (sorting == SortableAttributes.UserID)
			{
				comperator = new UserIDComparer();
			}

			if (sorting == SortableAttributes.MIN)
			{
				comperator = new MINComparer();
			}

			// List.Sort is not stable, so entries with equal keys, including several nulls, may
			// come out in any relative order.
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
			// Without a sort property, the original order is restored by refilling. With a
			// property whose name matches no SortableAttributes member, the list is left as it is.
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
					// Sorting is always ascending; reversing afterwards puts null-flagged entries
					// last in descending order.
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
			// The new entry is added to this list only, not to m_OrigCollection, and its fields
			// all start flagged null.
			MobileIdentificationNumberEntry entry = new MobileIdentificationNumberEntry();
			Add(entry);
			return entry;
		}

		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			// The settings are stored before ApplySort runs because the private overload reads
			// them from these fields.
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
			// Refilling also discards entries added through AddNew.
			this.m_SortPropertyDescriptor = null;
			this.ApplySort();
			this.OnListChanged(m_ResetEvent);
		}
		#endregion IBindingList


		#region Comparers

		public class EntryIDComparer : Comparer<MobileIdentificationNumberEntry>
		{
			public override int Compare(MobileIdentificationNumberEntry x, MobileIdentificationNumberEntry y)
			{
				// Nulls come first: null against null is 0, and null against a set value is -1.
				// For example, EntryIDs null, 7, 3 sort to null, 3, 7.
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

		public class UserIDComparer : Comparer<MobileIdentificationNumberEntry>
		{
			public override int Compare(MobileIdentificationNumberEntry x, MobileIdentificationNumberEntry y)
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

		public class MINComparer : Comparer<MobileIdentificationNumberEntry>
		{
			public override int Compare(MobileIdentificationNumberEntry x, MobileIdentificationNumberEntry y)
			{
				if (x.IsMINNull && y.IsMINNull)
				{
					return 0;
				}

				if (x.IsMINNull)
				{
					return -1;
				}

				if (y.IsMINNull)
				{
					return 1;
				}

				// Set values compare with string.CompareTo, which uses the current culture rather
				// than ordinal order.
				return x.MIN.CompareTo(y.MIN);
			}
		}

		#endregion Comparers
	}
}
