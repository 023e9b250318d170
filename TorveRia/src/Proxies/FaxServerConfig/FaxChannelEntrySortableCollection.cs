/*
 * A sortable snapshot list of FaxChannelEntry objects, filled from a FaxChannelEntryCollection,
 * that implements IBindingList so data-bound views can order it by column. The nested comparers
 * each order entries by one field and place null-flagged values first. Sort(SortableAttributes)
 * picks the comparer for a field. The IBindingList ApplySort maps a PropertyDescriptor name onto
 * that field, and RemoveSort reloads the source order. Both then raise a Reset ListChanged event.
 * The list holds the same entry objects as the source, not copies, but later changes to the source
 * appear only after a refill.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
namespace TorveRia.Proxies.FaxServerConfig
{
	public class FaxChannelEntrySortableCollection : List<FaxChannelEntry>, IBindingList, IList, ICollection, IEnumerable
	{
		/// <summary>
		/// The member names must equal the entry property names, because ApplySort matches
		/// PropertyDescriptor.Name against ToString() of these values.
		/// </summary>
		public enum SortableAttributes
		{
			ChannelID,
			ServerID,
			Name,
			Description,
			Status,
			StatusString,
			SendMode,
			ReceiveMode,
			StationID,
			ReservationMode,
			ReservedNumbers,
			DefaultNumbers
		}
		/// <summary>
		/// Every comparer here follows one pattern: two null-flagged values are equal, and a
		/// null-flagged value sorts before any set one. For example, a null ChannelID against 5
		/// gives -1, and 3 against 5 uses int.CompareTo.
		/// </summary>
		public class ChannelIDComparer : Comparer<FaxChannelEntry>
		{
			public override int Compare(FaxChannelEntry x, FaxChannelEntry y)
			{
				if (x.IsChannelIDNull && y.IsChannelIDNull)
				{
					return 0;
				}
				if (x.IsChannelIDNull)
				{
					return -1;
				}
				if (y.IsChannelIDNull)
				{
					return 1;
				}
				return x.ChannelID.CompareTo(y.ChannelID);
			}
		}
		public class ServerIDComparer : Comparer<FaxChannelEntry>
		{
			public override int Compare(FaxChannelEntry x, FaxChannelEntry y)
			{
				if (x.IsServerIDNull && y.IsServerIDNull)
				{
					return 0;
				}
				if (x.IsServerIDNull)
				{
					return -1;
				}
				if (y.IsServerIDNull)
				{
					return 1;
				}
				return x.ServerID.CompareTo(y.ServerID);
			}
		}
		public class NameComparer : Comparer<FaxChannelEntry>
		{
			public override int Compare(FaxChannelEntry x, FaxChannelEntry y)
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
				// Set names are compared with string.CompareTo, which is culture-sensitive.
				return x.Name.CompareTo(y.Name);
			}
		}
		public class DescriptionComparer : Comparer<FaxChannelEntry>
		{
			public override int Compare(FaxChannelEntry x, FaxChannelEntry y)
			{
				if (x.IsDescriptionNull && y.IsDescriptionNull)
				{
					return 0;
				}
				if (x.IsDescriptionNull)
				{
					return -1;
				}
				if (y.IsDescriptionNull)
				{
					return 1;
				}
				return x.Description.CompareTo(y.Description);
			}
		}
		public class StatusComparer : Comparer<FaxChannelEntry>
		{
			public override int Compare(FaxChannelEntry x, FaxChannelEntry y)
			{
				if (x.IsStatusNull && y.IsStatusNull)
				{
					return 0;
				}
				if (x.IsStatusNull)
				{
					return -1;
				}
				if (y.IsStatusNull)
				{
					return 1;
				}
				return x.Status.CompareTo(y.Status);
			}
		}
		public class StatusStringComparer : Comparer<FaxChannelEntry>
		{
			public override int Compare(FaxChannelEntry x, FaxChannelEntry y)
			{
				if (x.IsStatusStringNull && y.IsStatusStringNull)
				{
					return 0;
				}
				if (x.IsStatusStringNull)
				{
					return -1;
				}
				if (y.IsStatusStringNull)
				{
					return 1;
				}
				return x.StatusString.CompareTo(y.StatusString);
			}
		}
		public class SendModeComparer : Comparer<FaxChannelEntry>
		{
			public override int Compare(FaxChannelEntry x, FaxChannelEntry y)
			{
				if (x.IsSendModeNull && y.IsSendModeNull)
				{
					return 0;
				}
				if (x.IsSendModeNull)
				{
					return -1;
				}
				if (y.IsSendModeNull)
				{
					return 1;
				}
				return x.SendMode.CompareTo(y.SendMode);
			}
		}
		public class ReceiveModeComparer : Comparer<FaxChannelEntry>
		{
			public override int Compare(FaxChannelEntry x, FaxChannelEntry y)
			{
				if (x.IsReceiveModeNull && y.IsReceiveModeNull)
				{
					return 0;
				}
				if (x.IsReceiveModeNull)
				{
					return -1;
				}
				if (y.IsReceiveModeNull)
				{
					return 1;
				}
				return x.ReceiveMode.CompareTo(y.ReceiveMode);
			}
		}
		public class StationIDComparer : Comparer<FaxChannelEntry>
		{
			public override int Compare(FaxChannelEntry x, FaxChannelEntry y)
			{
				if (x.IsStationIDNull && y.IsStationIDNull)
				{
					return 0;
				}
				if (x.IsStationIDNull)
				{
					return -1;
				}
				if (y.IsStationIDNull)
				{
					return 1;
				}
				return x.StationID.CompareTo(y.StationID);
			}
		}
		public class ReservationModeComparer : Comparer<FaxChannelEntry>
		{
			public override int Compare(FaxChannelEntry x, FaxChannelEntry y)
			{
				if (x.IsReservationModeNull && y.IsReservationModeNull)
				{
					return 0;
				}
				if (x.IsReservationModeNull)
				{
					return -1;
				}
				if (y.IsReservationModeNull)
				{
					return 1;
				}
				return x.ReservationMode.CompareTo(y.ReservationMode);
			}
		}
		public class ReservedNumbersComparer : Comparer<FaxChannelEntry>
		{
			public override int Compare(FaxChannelEntry x, FaxChannelEntry y)
			{
				if (x.IsReservedNumbersNull && y.IsReservedNumbersNull)
				{
					return 0;
				}
				if (x.IsReservedNumbersNull)
				{
					return -1;
				}
				if (y.IsReservedNumbersNull)
				{
					return 1;
				}
				return x.ReservedNumbers.CompareTo(y.ReservedNumbers);
			}
		}
		public class DefaultNumbersComparer : Comparer<FaxChannelEntry>
		{
			public override int Compare(FaxChannelEntry x, FaxChannelEntry y)
			{
				if (x.IsDefaultNumbersNull && y.IsDefaultNumbersNull)
				{
					return 0;
				}
				if (x.IsDefaultNumbersNull)
				{
					return -1;
				}
				if (y.IsDefaultNumbersNull)
				{
					return 1;
				}
				return x.DefaultNumbers.CompareTo(y.DefaultNumbers);
			}
		}
		/// <summary>
		/// The source collection that FillFromPrimaryCollection copies from. It is null for
		/// instances made with the public constructor.
		/// </summary>
		protected FaxChannelEntryCollection m_OrigCollection;
		/// <summary>
		/// The current sort column. Null means unsorted, and ApplySort then reloads the source
		/// order.
		/// </summary>
		private PropertyDescriptor m_SortPropertyDescriptor;
		private ListSortDirection m_SortDirection;
		private ListChangedEventHandler onListChanged;
		/// <summary>
		/// The event is exposed only through the IBindingList interface. It fires only from
		/// ApplySort(PropertyDescriptor, ListSortDirection) and RemoveSort, not on Add or Remove.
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
		/// One shared Reset event instance is reused for every notification. The index -1 means no
		/// single item is affected.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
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
				return this.m_SortDirection;
			}
		}
		public PropertyDescriptor SortProperty
		{
			get
			{
				return this.m_SortPropertyDescriptor;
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
		public FaxChannelEntrySortableCollection()
		{
			this.m_OrigCollection = null;
		}
		internal FaxChannelEntrySortableCollection(FaxChannelEntryCollection EntryCollection)
		{
			this.m_OrigCollection = EntryCollection;
			this.FillFromPrimaryCollection();
		}
		/// <summary>
		/// The list is emptied first, so with no source collection the result is an empty list. Any
		/// items added locally, such as through AddNew, are dropped.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			this.Clear();
			if (this.m_OrigCollection == null)
			{
				return;
			}
			for (int i = 0; i < this.m_OrigCollection.Count; i++)
			{
				// The source indexer is used, so each read goes through the source collection's
				// lock.
				this.Add(this.m_OrigCollection[i]);
			}
		}
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<FaxChannelEntry> comparer = null;
			if (sorting == SortableAttributes.ChannelID)
			{
				comparer = new FaxChannelEntrySortableCollection.ChannelIDComparer();
			}
			else if (sorting == SortableAttributes.ServerID)
			{
				comparer = new FaxChannelEntrySortableCollection.ServerIDComparer();
			}
			else if (sorting == SortableAttributes.Name)
			{
				comparer = new FaxChannelEntrySortableCollection.NameComparer();
			}
			else if (sorting == SortableAttributes.Description)
			{
				comparer = new FaxChannelEntrySortableCollection.DescriptionComparer();
			}
			else if (sorting == SortableAttributes.Status)
			{
				comparer = new FaxChannelEntrySortableCollection.StatusComparer();
			}
			else if (sorting == SortableAttributes.StatusString)
			{
				comparer = new FaxChannelEntrySortableCollection.StatusStringComparer();
			}
			else if (sorting == SortableAttributes.SendMode)
			{
				comparer = new FaxChannelEntrySortableCollection.SendModeComparer();
			}
			else if (sorting == SortableAttributes.ReceiveMode)
			{
				comparer = new FaxChannelEntrySortableCollection.ReceiveModeComparer();
			}
			else if (sorting == SortableAttributes.StationID)
			{
				comparer = new FaxChannelEntrySortableCollection.StationIDComparer();
			}
			else if (sorting == SortableAttributes.ReservationMode)
			{
				comparer = new FaxChannelEntrySortableCollection.ReservationModeComparer();
			}
			else if (sorting == SortableAttributes.ReservedNumbers)
			{
				comparer = new FaxChannelEntrySortableCollection.ReservedNumbersComparer();
			}
			else if (sorting == SortableAttributes.DefaultNumbers)
			{
				comparer = new FaxChannelEntrySortableCollection.DefaultNumbersComparer();
			}
			// List<T>.Sort is not stable, so entries with equal keys may change their relative
			// order.
			base.Sort(comparer);
		}
		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (this.onListChanged != null)
			{
				this.onListChanged(this, ev);
			}
		}
		private void ApplySort()
		{
			// Without a sort column, the list goes back to the source collection's order instead
			// of being left as it is.
			if (this.m_SortPropertyDescriptor == null)
			{
				this.FillFromPrimaryCollection();
				return;
			}
			// The loop walks the enum from its first to its last member and stops at the first
			// exact name match. For example, "Status" matches Status but not StatusString. A
			// descriptor name with no match leaves the list unchanged.
			for (SortableAttributes sortableAttributes = SortableAttributes.ChannelID; sortableAttributes <= SortableAttributes.DefaultNumbers; sortableAttributes++)
			{
				if (this.m_SortPropertyDescriptor.Name.Equals(sortableAttributes.ToString()))
				{
					this.Sort(sortableAttributes);
					if (this.m_SortDirection == ListSortDirection.Descending)
					{
						// Descending order is ascending order reversed, so null-flagged values end
						// up last.
						this.Reverse();
						return;
					}
					break;
				}
			}
		}
		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not implemented.");
		}
		/// <summary>
		/// The new entry is added to this list only, not to the source collection, and a later
		/// refill from the source removes it.
		/// </summary>
		public object AddNew()
		{
			FaxChannelEntry faxChannelEntry = new FaxChannelEntry();
			this.Add(faxChannelEntry);
			return faxChannelEntry;
		}
		/// <summary>
		/// The column and direction are stored before sorting because the private ApplySort reads
		/// them from the fields.
		/// </summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			this.m_SortPropertyDescriptor = property;
			this.m_SortDirection = direction;
			this.ApplySort();
			this.OnListChanged(this.m_ResetEvent);
		}
		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotSupportedException("The method or operation is not implemented.");
		}
		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not implemented.");
		}
		public void RemoveSort()
		{
			this.m_SortPropertyDescriptor = null;
			this.ApplySort();
			this.OnListChanged(this.m_ResetEvent);
		}
	}
}
