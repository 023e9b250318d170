/*
 * Holds a copy of a primary outbox collection's entries in a list that data-binding controls can
 * sort through IBindingList. Filling copies the primary collection's entries in index order.
 * Sorting matches a property descriptor's name to an enum member, picks the nested comparer for
 * it, sorts ascending with nulls first, and reverses the list for descending order. Removing the
 * sort refills from the primary collection, restoring its order. The sort property and direction
 * are kept in fields between calls, and each sort change raises one shared Reset notification so
 * bound controls re-read the whole list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.FaxJobs
{
	public class FaxClientOutboxViewEntrySortableCollection : List<FaxClientOutboxViewEntry>, IBindingList
	{
		#region Member variables
		/// <summary>
		/// Source of entries for FillFromPrimaryCollection; it is null when built with the public
		/// constructor, and then every refill leaves the list empty.
		/// </summary>
		protected FaxClientOutboxViewPrimaryCollection m_OrigCollection;
		/// <summary>
		/// Null means no sort is applied, and ApplySort then restores the primary collection's
		/// order instead of sorting.
		/// </summary>
		private PropertyDescriptor m_SortPropertyDescriptor;
		private ListSortDirection m_SortDirection;
		ListChangedEventHandler onListChanged;
		/// <summary>
		/// Implemented explicitly, so handlers can only be attached through an IBindingList
		/// reference; they are kept in onListChanged and raised by OnListChanged.
		/// </summary>
		event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
		{
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}
		/// <summary>
		/// One Reset event instance is reused for every notification; index -1 goes with Reset
		/// because no single item is affected.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);
		#endregion

		#region Properties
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

		#endregion
		#region Constructor
		public FaxClientOutboxViewEntrySortableCollection()
		{
            m_OrigCollection = null;
		}

		/// <summary>
		/// Copies the primary collection's entries right away, so the new list starts in that
		/// collection's order.
		/// </summary>
		internal FaxClientOutboxViewEntrySortableCollection(FaxClientOutboxViewPrimaryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;

			FillFromPrimaryCollection();
		}
		#endregion

		public virtual void FillFromPrimaryCollection()
		{
			// Clearing first makes a refill replace the current contents rather than append to
			// them, so entries added through AddNew that are not in the primary collection are
			// dropped.
			this.Clear();
			
			if (m_OrigCollection == null)
				return;

			for (int x = 0; x < m_OrigCollection.Count; x++)
			{
				// Entries are added in the primary collection's index order.
				this.Add(m_OrigCollection[x]);
			}
		}

		#region SortableAttributes Enum
		/// <summary>
		/// Member names must equal the Name of the sort descriptor passed to ApplySort, because
		/// ApplySort matches them by string; its loop also relies on JobID being first and
		/// CalledNumber last.
		/// </summary>
		public enum SortableAttributes
		{
			JobID,
			Description,
			ScheduledTime,
			SendReceiveTime,
			Status,
			StatusString,
			LastFaxRate,
			FaxResolution,
			TotalTime,
			Pages,
			TotalTries,
			Priority,
			RecipientStationID,
			CalledNumber
		}
		#endregion

		#region Sorting
		/// <summary>
		/// Always sorts ascending; descending order comes from ApplySort reversing the list
		/// afterwards.
		/// </summary>
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<FaxClientOutboxViewEntry> sorter = null;

			switch (sorting)
			{
				case SortableAttributes.JobID:
					sorter = new JobIDComparer();
					break;

				case SortableAttributes.Description:
					sorter = new DescriptionComparer();
					break;

				case SortableAttributes.ScheduledTime:
					sorter = new ScheduledTimeComparer();
					break;

				case SortableAttributes.SendReceiveTime:
					sorter = new SendReceiveTimeComparer();
					break;

				case SortableAttributes.Status:
					sorter = new StatusComparer();
					break;

				case SortableAttributes.StatusString:
					sorter = new StatusStringComparer();
					break;

				case SortableAttributes.LastFaxRate:
					sorter = new LastFaxRateComparer();
					break;

				case SortableAttributes.FaxResolution:
					sorter = new FaxResolutionComparer();
					break;

				case SortableAttributes.TotalTime:
					sorter = new TotalTimeComparer();
					break;

				case SortableAttributes.Pages:
					sorter = new PagesComparer();
					break;

				case SortableAttributes.TotalTries:
					sorter = new TotalTriesComparer();
					break;

				case SortableAttributes.Priority:
					sorter = new PriorityComparer();
					break;

				case SortableAttributes.RecipientStationID:
					sorter = new RecipientStationIDComparer();
					break;

				case SortableAttributes.CalledNumber:
					sorter = new CalledNumberComparer();
					break;
			}

			base.Sort(sorter);
		}

		/// <summary>
		/// Orders entries by JobID with null values first: two nulls compare equal, a null on one
		/// side sorts before any value, and otherwise the values' own CompareTo decides. Each
		/// comparer below follows the same pattern for its own field.
		/// </summary>
		public class JobIDComparer : Comparer<FaxClientOutboxViewEntry>
		{
			public override int Compare(FaxClientOutboxViewEntry x, FaxClientOutboxViewEntry y)
			{
				if (x.IsJobIDNull && y.IsJobIDNull)
					return 0;
				if (x.IsJobIDNull)
					return -1;
				if (y.IsJobIDNull)
					return 1;

				return x.JobID.CompareTo(y.JobID);
			}
		}

		public class DescriptionComparer : Comparer<FaxClientOutboxViewEntry>
		{
			public override int Compare(FaxClientOutboxViewEntry x, FaxClientOutboxViewEntry y)
			{
				if (x.IsDescriptionNull && y.IsDescriptionNull)
					return 0;
				if (x.IsDescriptionNull)
					return -1;
				if (y.IsDescriptionNull)
					return 1;

				return x.Description.CompareTo(y.Description);
			}
		}

		public class ScheduledTimeComparer : Comparer<FaxClientOutboxViewEntry>
		{
			public override int Compare(FaxClientOutboxViewEntry x, FaxClientOutboxViewEntry y)
			{
				if (x.IsScheduledTimeNull && y.IsScheduledTimeNull)
					return 0;
				if (x.IsScheduledTimeNull)
					return -1;
				if (y.IsScheduledTimeNull)
					return 1;

				return x.ScheduledTime.CompareTo(y.ScheduledTime);
			}
		}

		public class SendReceiveTimeComparer : Comparer<FaxClientOutboxViewEntry>
		{
			public override int Compare(FaxClientOutboxViewEntry x, FaxClientOutboxViewEntry y)
			{
				if (x.IsSendReceiveTimeNull && y.IsSendReceiveTimeNull)
					return 0;
				if (x.IsSendReceiveTimeNull)
					return -1;
				if (y.IsSendReceiveTimeNull)
					return 1;

				return x.SendReceiveTime.CompareTo(y.SendReceiveTime);
			}
		}

		public class StatusComparer : Comparer<FaxClientOutboxViewEntry>
		{
			public override int Compare(FaxClientOutboxViewEntry x, FaxClientOutboxViewEntry y)
			{
				if (x.IsStatusNull && y.IsStatusNull)
					return 0;
				if (x.IsStatusNull)
					return -1;
				if (y.IsStatusNull)
					return 1;

				return x.Status.CompareTo(y.Status);
			}
		}

		public class StatusStringComparer : Comparer<FaxClientOutboxViewEntry>
		{
			public override int Compare(FaxClientOutboxViewEntry x, FaxClientOutboxViewEntry y)
			{
				if (x.IsStatusStringNull && y.IsStatusStringNull)
					return 0;
				if (x.IsStatusStringNull)
					return -1;
				if (y.IsStatusStringNull)
					return 1;

				return x.StatusString.CompareTo(y.StatusString);
			}
		}

		public class LastFaxRateComparer : Comparer<FaxClientOutboxViewEntry>
		{
			public override int Compare(FaxClientOutboxViewEntry x, FaxClientOutboxViewEntry y)
			{
				if (x.IsLastFaxRateNull && y.IsLastFaxRateNull)
					return 0;
				if (x.IsLastFaxRateNull)
					return -1;
				if (y.IsLastFaxRateNull)
					return 1;

				return x.LastFaxRate.CompareTo(y.LastFaxRate);
			}
		}

		public class FaxResolutionComparer : Comparer<FaxClientOutboxViewEntry>
		{
			public override int Compare(FaxClientOutboxViewEntry x, FaxClientOutboxViewEntry y)
			{
				if (x.IsFaxResolutionNull && y.IsFaxResolutionNull)
					return 0;
				if (x.IsFaxResolutionNull)
					return -1;
				if (y.IsFaxResolutionNull)
					return 1;

				return x.FaxResolution.CompareTo(y.FaxResolution);
			}
		}

		public class TotalTimeComparer : Comparer<FaxClientOutboxViewEntry>
		{
			public override int Compare(FaxClientOutboxViewEntry x, FaxClientOutboxViewEntry y)
			{
				if (x.IsTotalTimeNull && y.IsTotalTimeNull)
					return 0;
				if (x.IsTotalTimeNull)
					return -1;
				if (y.IsTotalTimeNull)
					return 1;

				return x.TotalTime.CompareTo(y.TotalTime);
			}
		}

		public class PagesComparer : Comparer<FaxClientOutboxViewEntry>
		{
			public override int Compare(FaxClientOutboxViewEntry x, FaxClientOutboxViewEntry y)
			{
				if (x.IsPagesNull && y.IsPagesNull)
					return 0;
				if (x.IsPagesNull)
					return -1;
				if (y.IsPagesNull)
					return 1;

				return x.Pages.CompareTo(y.Pages);
			}
		}

		public class TotalTriesComparer : Comparer<FaxClientOutboxViewEntry>
		{
			public override int Compare(FaxClientOutboxViewEntry x, FaxClientOutboxViewEntry y)
			{
				if (x.IsTotalTriesNull && y.IsTotalTriesNull)
					return 0;
				if (x.IsTotalTriesNull)
					return -1;
				if (y.IsTotalTriesNull)
					return 1;

				return x.TotalTries.CompareTo(y.TotalTries);
			}
		}

		public class PriorityComparer : Comparer<FaxClientOutboxViewEntry>
		{
			public override int Compare(FaxClientOutboxViewEntry x, FaxClientOutboxViewEntry y)
			{
				if (x.IsPriorityNull && y.IsPriorityNull)
					return 0;
				if (x.IsPriorityNull)
					return -1;
				if (y.IsPriorityNull)
					return 1;

				return x.Priority.CompareTo(y.Priority);
			}
		}

		public class RecipientStationIDComparer : Comparer<FaxClientOutboxViewEntry>
		{
			public override int Compare(FaxClientOutboxViewEntry x, FaxClientOutboxViewEntry y)
			{
				if (x.IsRecipientStationIDNull && y.IsRecipientStationIDNull)
					return 0;
				if (x.IsRecipientStationIDNull)
					return -1;
				if (y.IsRecipientStationIDNull)
					return 1;

				return x.RecipientStationID.CompareTo(y.RecipientStationID);
			}
		}

		public class CalledNumberComparer : Comparer<FaxClientOutboxViewEntry>
		{
			public override int Compare(FaxClientOutboxViewEntry x, FaxClientOutboxViewEntry y)
			{
				if (x.IsCalledNumberNull && y.IsCalledNumberNull)
					return 0;
				if (x.IsCalledNumberNull)
					return -1;
				if (y.IsCalledNumberNull)
					return 1;

				return x.CalledNumber.CompareTo(y.CalledNumber);
			}
		}

		/// <summary>
		/// This method applies the current sorts, if any exist, on our data
		/// </summary>
		private void ApplySort()
		{
			// With no sort property, the list is rebuilt from the primary collection, which puts
			// it back into that collection's order.
			if (m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
				return;
			}

			// Steps through each enum member from first to last and compares its name with the
			// descriptor's Name; if none matches, the loop ends without sorting and the list keeps
			// its current order.
			for (SortableAttributes x = SortableAttributes.JobID; x <= SortableAttributes.CalledNumber; x++)
			{
				if (m_SortPropertyDescriptor.Name.Equals(x.ToString()))
				{
					Sort(x);
					if (m_SortDirection == ListSortDirection.Descending)
					{
						// Reversing the ascending result also moves null values from first to
						// last. For Pages values 3, null, 1: ascending gives null, 1, 3, and
						// descending gives 3, 1, null.
						Reverse();
					}
					
					break;
				}
			}
		}

		#endregion

		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged != null)
				onListChanged(this, ev);
		}

		#region IBindingList Members



		public void AddIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Creates an entry and appends it at the end without raising ListChanged; it is not added
		/// to the primary collection.
		/// </summary>
		public object AddNew()
		{
			FaxClientOutboxViewEntry newRecord = new FaxClientOutboxViewEntry();

			this.Add(newRecord);

			return newRecord;
		}

		/// <summary>
		/// Stores the descriptor and direction before ApplySort reads them, then signals a Reset so
		/// bound views redraw the reordered list.
		/// </summary>
		public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
		{
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;

			ApplySort();
			
			OnListChanged(m_ResetEvent);	
		}

		public int Find(System.ComponentModel.PropertyDescriptor property, object key)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		public void RemoveSort()
		{
			// Clearing the descriptor makes ApplySort refill from the primary collection; the
			// stored direction is left as it was and goes unused until a new sort is applied.
			m_SortPropertyDescriptor = null;

			ApplySort();
			
			OnListChanged(m_ResetEvent);	
		}

		#endregion
	}
}
