/*
 * Holds a sortable list of ActiveCallEntry items that a data-binding consumer can reorder through
 * IBindingList. When an ActiveCallPrimaryCollection is given, its entries are copied in index
 * order, and that copy is the unsorted order the list returns to. ApplySort matches a
 * PropertyDescriptor name against SortableAttributes and sorts in place with the matching nested
 * comparer. It reverses the result for descending order, then raises one Reset notification. Each
 * nested comparer orders on one field and puts entries whose field is flagged null before all
 * others.
 */
using System;

using System.ComponentModel;
using System.Collections.Generic;

namespace TorveRia.Proxies.Admin
{
	public class ActiveCallEntrySortableCollection: List<ActiveCallEntry>, IBindingList
	{
		/// <summary>
		/// Member names must equal the PropertyDescriptor names ApplySort receives. ApplySort walks
		/// the values by incrementing from OriginationNumber to CallID, so a member declared after
		/// CallID would never be matched.
		/// </summary>
		public enum SortableAttributes { OriginationNumber, DestinationNumber, OriginationName,  DestinationName, OriginationDeviceName, DestinationDeviceName, CallStatus, Charges, Start, Duration, ProjectNumber, CalledNumber, CalledName, CallID };
		/// <summary>
		/// Source of the unsorted order. It is null when the public constructor is used, and
		/// refilling then leaves the list empty.
		/// </summary>
		protected ActiveCallPrimaryCollection m_OrigCollection = null;
		/// <summary>
		/// One Reset argument, with index -1, is reused after every sort change so bound views
		/// re-read the whole list.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
		/// <summary>
		/// Null means no sort is active, and ApplySort then restores primary order instead of
		/// sorting.
		/// </summary>
		private PropertyDescriptor m_SortPropertyDescriptor = null;
		private ListSortDirection m_SortDirection = ListSortDirection.Ascending;
		private event ListChangedEventHandler onListChanged;
		/// <summary>
		/// Reachable only through an IBindingList cast. Handlers are stored in the private delegate
		/// that OnListChanged invokes.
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

		public ActiveCallEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		/// <summary>
		/// Fills immediately, so the list starts in primary order.
		/// </summary>
		internal ActiveCallEntrySortableCollection(ActiveCallPrimaryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}

		public bool AllowEdit { get { return true; } }
		public bool AllowNew { get { return true; } }
		public bool AllowRemove { get { return true; } }
		public bool IsSorted { get { return true; } }
		public ListSortDirection SortDirection { get { return m_SortDirection; } }
		public PropertyDescriptor SortProperty { get { return m_SortPropertyDescriptor; } }
		/// <summary>
		/// False because adding, removing or editing entries raises no event; only ApplySort and
		/// RemoveSort notify.
		/// </summary>
		public bool SupportsChangeNotification { get { return false; } }
		public bool SupportsSearching { get { return false; } }
		public bool SupportsSorting { get { return true; } }
		/// <summary>
		/// Clearing first makes the list an exact copy of the primary collection's current
		/// contents. Any sort, added entry or removal is discarded.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			this.Clear();
			if (m_OrigCollection == null) return;
			ActiveCallEntry aEntry;
			for (int iIndex = 0; iIndex < m_OrigCollection.Count; iIndex++)
			{
				aEntry = m_OrigCollection[iIndex];
				this.Add(aEntry);
			}
		}

		/// <summary>
		/// Sorts ascending in place. A value outside the listed members leaves aComparer null, and
		/// List.Sort then falls back to the default comparer for ActiveCallEntry.
		/// </summary>
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<ActiveCallEntry> aComparer = null;
			if (sorting == SortableAttributes.OriginationNumber) aComparer = new OriginationNumberComparer();
			else if (sorting == SortableAttributes.DestinationNumber) aComparer = new DestinationNumberComparer();
			else if (sorting == SortableAttributes.OriginationName) aComparer = new OriginationNameComparer();
			else if (sorting == SortableAttributes.DestinationName) aComparer = new DestinationNameComparer();
			else if (sorting == SortableAttributes.OriginationDeviceName) aComparer = new OriginationDeviceNameComparer();
			else if (sorting == SortableAttributes.DestinationDeviceName) aComparer = new DestinationDeviceNameComparer();
			else if (sorting == SortableAttributes.CallStatus) aComparer = new CallStatusComparer();
			else if (sorting == SortableAttributes.Charges) aComparer = new ChargesComparer();
			else if (sorting == SortableAttributes.Start) aComparer = new StartComparer();
			else if (sorting == SortableAttributes.Duration) aComparer = new DurationComparer();
			else if (sorting == SortableAttributes.ProjectNumber) aComparer = new ProjectNumberComparer();
			else if (sorting == SortableAttributes.CalledNumber) aComparer = new CalledNumberComparer();
			else if (sorting == SortableAttributes.CalledName) aComparer = new CalledNameComparer();
			else if (sorting == SortableAttributes.CallID) aComparer = new CallIDComparer();

			// List.Sort is not stable, so entries that compare equal, such as two with null
			// charges, may swap places between sorts.
			this.Sort(aComparer);
		}

		/// <summary>
		/// The null check avoids a NullReferenceException when no handler is attached.
		/// </summary>
		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged != null)
			{
				onListChanged(this, ev);
			}
		}

		private void ApplySort()
		{
			if (m_SortPropertyDescriptor == null) { this.FillFromPrimaryCollection(); return; }
			// The name comparison is ordinal and case-sensitive. A descriptor named "Charges"
			// selects ChargesComparer, while "charges" matches nothing and leaves the order as it
			// was, though the Reset event is still raised.
			for (SortableAttributes sorting = SortableAttributes.OriginationNumber; sorting <= SortableAttributes.CallID; sorting++)
			{
				if (m_SortPropertyDescriptor.Name.Equals(sorting.ToString()))
				{
					this.Sort(sorting);
					// Descending is the reversed ascending result, so entries whose field is null,
					// which come first when ascending, end up last.
					if (m_SortDirection == ListSortDirection.Descending) this.Reverse();
					break;
				}
			}
		}
		public void AddIndex(PropertyDescriptor property) { throw new NotImplementedException("The method or operation is not implemented."); }
		/// <summary>
		/// The entry is appended at the end whatever the current sort. It is not added to the
		/// primary collection, so the next refill drops it.
		/// </summary>
		public object AddNew() { ActiveCallEntry aEntry = new ActiveCallEntry(); this.Add(aEntry); return aEntry; }
		/// <summary>
		/// The request is stored before sorting so SortProperty and SortDirection report it, and
		/// Reset is raised only after the reorder.
		/// </summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction) { m_SortPropertyDescriptor = property; m_SortDirection = direction; this.ApplySort(); this.OnListChanged(m_ResetEvent); }
		public int Find(PropertyDescriptor property, object key) { throw new NotImplementedException("The method or operation is not implemented."); }
		public void RemoveIndex(PropertyDescriptor property) { throw new NotImplementedException("The method or operation is not implemented."); }
		/// <summary>
		/// Clearing the descriptor makes ApplySort refill from the primary collection, which
		/// restores its original order.
		/// </summary>
		public void RemoveSort() { m_SortPropertyDescriptor = null; this.ApplySort(); this.OnListChanged(m_ResetEvent); }

		/// <summary>
		/// If x is null-flagged and y holds a value, the result is -1 and x comes first. Two nulls
		/// tie, and when both values are set the values' own CompareTo decides.
		/// </summary>
		public class OriginationNumberComparer : Comparer<ActiveCallEntry>
		{
			public OriginationNumberComparer()
			{
			}

			public override int Compare(ActiveCallEntry x, ActiveCallEntry y)
			{
				if (x.IsOriginationNumberNull && y.IsOriginationNumberNull) { return 0; }
				else if (x.IsOriginationNumberNull) { return -1; }
				else if (y.IsOriginationNumberNull) { return 1; }
				// CompareTo is reached only when both values are set, because the null checks
				// above return first.
				return x.OriginationNumber.CompareTo(y.OriginationNumber);
			}
		}

		/// <summary>
		/// Same null-first rule, applied to DestinationNumber.
		/// </summary>
		public class DestinationNumberComparer : Comparer<ActiveCallEntry>
		{
			public DestinationNumberComparer()
			{
			}

			public override int Compare(ActiveCallEntry x, ActiveCallEntry y)
			{
				if (x.IsDestinationNumberNull && y.IsDestinationNumberNull) { return 0; }
				else if (x.IsDestinationNumberNull) { return -1; }
				else if (y.IsDestinationNumberNull) { return 1; }
				return x.DestinationNumber.CompareTo(y.DestinationNumber);
			}
		}

		public class OriginationNameComparer : Comparer<ActiveCallEntry>
		{
			public OriginationNameComparer()
			{
			}

			public override int Compare(ActiveCallEntry x, ActiveCallEntry y)
			{
				if (x.IsOriginationNameNull && y.IsOriginationNameNull) { return 0; }
				else if (x.IsOriginationNameNull) { return -1; }
				else if (y.IsOriginationNameNull) { return 1; }
				return x.OriginationName.CompareTo(y.OriginationName);
			}
		}

		public class DestinationNameComparer : Comparer<ActiveCallEntry>
		{
			public DestinationNameComparer()
			{
			}

			public override int Compare(ActiveCallEntry x, ActiveCallEntry y)
			{
				if (x.IsDestinationNameNull && y.IsDestinationNameNull) { return 0; }
				else if (x.IsDestinationNameNull) { return -1; }
				else if (y.IsDestinationNameNull) { return 1; }
				return x.DestinationName.CompareTo(y.DestinationName);
			}
		}

		public class OriginationDeviceNameComparer : Comparer<ActiveCallEntry>
		{
			public OriginationDeviceNameComparer()
			{
			}

			public override int Compare(ActiveCallEntry x, ActiveCallEntry y)
			{
				if (x.IsOriginationDeviceNameNull && y.IsOriginationDeviceNameNull) { return 0; }
				else if (x.IsOriginationDeviceNameNull) { return -1; }
				else if (y.IsOriginationDeviceNameNull) { return 1; }
				return x.OriginationDeviceName.CompareTo(y.OriginationDeviceName);
			}
		}

		public class DestinationDeviceNameComparer : Comparer<ActiveCallEntry>
		{
			public DestinationDeviceNameComparer()
			{
			}

			public override int Compare(ActiveCallEntry x, ActiveCallEntry y)
			{
				if (x.IsDestinationDeviceNameNull && y.IsDestinationDeviceNameNull) { return 0; }
				else if (x.IsDestinationDeviceNameNull) { return -1; }
				else if (y.IsDestinationDeviceNameNull) { return 1; }
				return x.DestinationDeviceName.CompareTo(y.DestinationDeviceName);
			}
		}

		/// <summary>
		/// Same null-first rule, applied to CallStatus.
		/// </summary>
		public class CallStatusComparer : Comparer<ActiveCallEntry>
		{
			public CallStatusComparer()
			{
			}

			public override int Compare(ActiveCallEntry x, ActiveCallEntry y)
			{
				if (x.IsCallStatusNull && y.IsCallStatusNull) { return 0; }
				else if (x.IsCallStatusNull) { return -1; }
				else if (y.IsCallStatusNull) { return 1; }
				return x.CallStatus.CompareTo(y.CallStatus);
			}
		}

		public class ChargesComparer : Comparer<ActiveCallEntry>
		{
			public ChargesComparer()
			{
			}

			public override int Compare(ActiveCallEntry x, ActiveCallEntry y)
			{
				if (x.IsChargesNull && y.IsChargesNull) { return 0; }
				else if (x.IsChargesNull) { return -1; }
				else if (y.IsChargesNull) { return 1; }
				return x.Charges.CompareTo(y.Charges);
			}
		}

		/// <summary>
		/// With ascending order, entries without a Start value come first, followed by the earliest
		/// Start values.
		/// </summary>
		public class StartComparer : Comparer<ActiveCallEntry>
		{
			public StartComparer()
			{
			}

			public override int Compare(ActiveCallEntry x, ActiveCallEntry y)
			{
				if (x.IsStartNull && y.IsStartNull) { return 0; }
				else if (x.IsStartNull) { return -1; }
				else if (y.IsStartNull) { return 1; }
				return x.Start.CompareTo(y.Start);
			}
		}

		public class DurationComparer : Comparer<ActiveCallEntry>
		{
			public DurationComparer()
			{
			}

			public override int Compare(ActiveCallEntry x, ActiveCallEntry y)
			{
				if (x.IsDurationNull && y.IsDurationNull) { return 0; }
				else if (x.IsDurationNull) { return -1; }
				else if (y.IsDurationNull) { return 1; }
				return x.Duration.CompareTo(y.Duration);
			}
		}

		public class ProjectNumberComparer : Comparer<ActiveCallEntry>
		{
			public ProjectNumberComparer()
			{
			}

			public override int Compare(ActiveCallEntry x, ActiveCallEntry y)
			{
				if (x.IsProjectNumberNull && y.IsProjectNumberNull) { return 0; }
				else if (x.IsProjectNumberNull) { return -1; }
				else if (y.IsProjectNumberNull) { return 1; }
				return x.ProjectNumber.CompareTo(y.ProjectNumber);
			}
		}

		public class CalledNumberComparer : Comparer<ActiveCallEntry>
		{
			public CalledNumberComparer()
			{
			}

			public override int Compare(ActiveCallEntry x, ActiveCallEntry y)
			{
				if (x.IsCalledNumberNull && y.IsCalledNumberNull) { return 0; }
				else if (x.IsCalledNumberNull) { return -1; }
				else if (y.IsCalledNumberNull) { return 1; }
				return x.CalledNumber.CompareTo(y.CalledNumber);
			}
		}

		public class CalledNameComparer : Comparer<ActiveCallEntry>
		{
			public CalledNameComparer()
			{
			}

			public override int Compare(ActiveCallEntry x, ActiveCallEntry y)
			{
				if (x.IsCalledNameNull && y.IsCalledNameNull) { return 0; }
				else if (x.IsCalledNameNull) { return -1; }
				else if (y.IsCalledNameNull) { return 1; }
				return x.CalledName.CompareTo(y.CalledName);
			}
		}

		/// <summary>
		/// Same null-first rule, applied to CallID; it is the last member that ApplySort's loop
		/// tests.
		/// </summary>
		public class CallIDComparer : Comparer<ActiveCallEntry>
		{
			public CallIDComparer()
			{
			}

			public override int Compare(ActiveCallEntry x, ActiveCallEntry y)
			{
				if (x.IsCallIDNull && y.IsCallIDNull) { return 0; }
				else if (x.IsCallIDNull) { return -1; }
				else if (y.IsCallIDNull) { return 1; }
				return x.CallID.CompareTo(y.CallID);
			}
		}
	}
}
