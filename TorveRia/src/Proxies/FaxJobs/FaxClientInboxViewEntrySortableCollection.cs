/*
 * Wraps a primary collection of fax inbox entries in a list that data-bound controls can sort
 * through IBindingList. Construction copies the primary entries in their source order. Calling
 * ApplySort(property, direction) stores the request, matches the property name to a
 * SortableAttributes member, sorts with that member's comparer, reverses for descending, then
 * raises a Reset ListChanged event. RemoveSort clears the stored property, so the next ApplySort
 * refills from the primary collection and restores source order. Each comparer puts entries whose
 * field is null before all entries with a value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;

namespace TorveRia.Proxies.FaxJobs
{
	public class FaxClientInboxViewEntrySortableCollection : List<FaxClientInboxViewEntry>, IBindingList
	{
		/// <summary>
		/// Source that FillFromPrimaryCollection copies from; it stays null when the public
		/// constructor is used.
		/// </summary>
		protected FaxClientInboxViewPrimaryCollection m_OrigCollection = null;

		/// <summary>
		/// A null value means no sort is active, and ApplySort then restores the primary
		/// collection's order instead of sorting.
		/// </summary>
		private PropertyDescriptor	m_SortPropertyDescriptor;
		private ListSortDirection	m_SortDirection;

		/// <summary>
		/// Backing delegate for the explicitly implemented IBindingList.ListChanged event;
		/// OnListChanged invokes it.
		/// </summary>
		private ListChangedEventHandler		onListChanged;

		/// <summary>
		/// One shared Reset instance with index -1, which tells bound controls to re-read the whole
		/// list rather than a single row.
		/// </summary>
		private ListChangedEventArgs	m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		public FaxClientInboxViewEntrySortableCollection() : base()
		{
			m_OrigCollection = null;
		}

		/// <summary>
		/// Copies the entries right away, so the new list starts out in the primary collection's
		/// order.
		/// </summary>
		internal FaxClientInboxViewEntrySortableCollection(FaxClientInboxViewPrimaryCollection EntryCollection) : base()
		{
			m_OrigCollection = EntryCollection;

			FillFromPrimaryCollection();
		}

		/// <summary>
		/// Rebuilds the list by clearing it and then appending each primary entry by index in
		/// source order; with no primary collection the list is left empty.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			Clear();

			if (m_OrigCollection == null)
			{
				return;
			}

			for (int i = 0; i < m_OrigCollection.Count; i++)
			{
				Add(m_OrigCollection[i]);
			}
		}

		/// <summary>
		/// Picks the comparer whose name matches the attribute and sorts the list in ascending
		/// order, so null fields come first.
		/// </summary>
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<FaxClientInboxViewEntry> OpComparer = null;

			if (sorting == SortableAttributes.JobID)
			{
				OpComparer = new JobIDComparer();
			}
			else if (sorting == SortableAttributes.Description)
			{
				OpComparer = new DescriptionComparer();
			}
			else if (sorting == SortableAttributes.SendReceiveTime)
			{
				OpComparer = new SendReceiveTimeComparer();
			}
			else if (sorting == SortableAttributes.Status)
			{
				OpComparer = new StatusComparer();
			}
			else if (sorting == SortableAttributes.StatusString)
			{
				OpComparer = new StatusStringComparer();
			}
			else if (sorting == SortableAttributes.LastFaxRate)
			{
				OpComparer = new LastFaxRateComparer();
			}
			else if (sorting == SortableAttributes.FaxResolution)
			{
				OpComparer = new FaxResolutionComparer();
			}
			else if (sorting == SortableAttributes.TotalTime)
			{
				OpComparer = new TotalTimeComparer();
			}
			else if (sorting == SortableAttributes.Pages)
			{
				OpComparer = new PagesComparer();
			}
			else if (sorting == SortableAttributes.TotalTries)
			{
				OpComparer = new TotalTriesComparer();
			}
			else if (sorting == SortableAttributes.Priority)
			{
				OpComparer = new PriorityComparer();
			}
			else if (sorting == SortableAttributes.SenderStationID)
			{
				OpComparer = new SenderStationIDComparer();
			}
			else if (sorting == SortableAttributes.SenderName)
			{
				OpComparer = new SenderNameComparer();
			}
			else if (sorting == SortableAttributes.CallingNumber)
			{
				OpComparer = new CallingNumberComparer();
			}

			Sort(OpComparer);
		}

		/// <summary>
		/// Raises ListChanged only when a handler is attached.
		/// </summary>
		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (this.onListChanged != null)
			{
				this.onListChanged(this, ev);
			}
		}

		/// <summary>
		/// Restores source order when no sort property is set; otherwise finds the enum member
		/// whose name equals the descriptor's name and sorts by it. If no member matches, the list
		/// is left as it is.
		/// </summary>
		private void ApplySort()
		{
			if (m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();

				return;
			}

			// Walks every member from JobID through CallingNumber, so new members must sit inside
			// that range to be matched.
			for (SortableAttributes a = SortableAttributes.JobID; a <= SortableAttributes.CallingNumber; a++)
			{
				// The match is an exact, case-sensitive string comparison against the enum
				// member's name.
				if (m_SortPropertyDescriptor.Name.Equals(a.ToString()))
				{
					Sort(a);

					// Descending order is the ascending result reversed, so nulls end up last.
					// Example: JobIDs 5, null, 2 sort to null, 2, 5 and then reverse to 5, 2,
					// null.
					if (m_SortDirection == ListSortDirection.Descending)
					{
						Reverse();
					}

					break;
				}
			}
		}

		#region IBindingList Members
		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Creates a default entry and appends it to this list only, not to the primary collection.
		/// </summary>
		public object AddNew()
		{
			FaxClientInboxViewEntry e = new FaxClientInboxViewEntry();
			this.Add(e);
			return e;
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

		/// <summary>
		/// Stores the requested property and direction before sorting, because the private
		/// ApplySort reads them from these fields; the reset event goes out after the sort.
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
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		public bool IsSorted
		{
			get { return true; }
		}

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

		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Clearing the property makes ApplySort refill from the primary collection, and bound
		/// controls are then told to reload.
		/// </summary>
		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;

			ApplySort();

			OnListChanged(m_ResetEvent);
		}

		public ListSortDirection SortDirection
		{
			get { return m_SortDirection; }
		}

		public PropertyDescriptor SortProperty
		{
			get { return m_SortPropertyDescriptor; }
		}

		/// <summary>
		/// Reports false even though ListChanged is raised, because the event fires only after
		/// sorting and never for single-item edits.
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
		#endregion

		/// <summary>
		/// Member names must equal the PropertyDescriptor names that bound controls pass in,
		/// because ApplySort matches them by name.
		/// </summary>
		public enum SortableAttributes
		{
			JobID,
			Description,
			SendReceiveTime,
			Status,
			StatusString,
			LastFaxRate,
			FaxResolution,
			TotalTime,
			Pages,
			TotalTries,
			Priority,
			SenderStationID,
			SenderName,
			CallingNumber,
		}

		/// <summary>
		/// Orders by JobID with nulls first; two null entries compare as equal.
		/// </summary>
		public class JobIDComparer : Comparer<FaxClientInboxViewEntry>
		{
			public override int Compare(FaxClientInboxViewEntry x, FaxClientInboxViewEntry y)
			{
				if (x.IsJobIDNull && y.IsJobIDNull)
				{
					return 0;
				}

				if (x.IsJobIDNull)
				{
					return -1;
				}

				if (y.IsJobIDNull)
				{
					return 1;
				}

				return x.JobID.CompareTo(y.JobID);
			}
		}

		/// <summary>
		/// Orders by Description with nulls first; two null entries compare as equal.
		/// </summary>
		public class DescriptionComparer : Comparer<FaxClientInboxViewEntry>
		{
			public override int Compare(FaxClientInboxViewEntry x, FaxClientInboxViewEntry y)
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

		/// <summary>
		/// Orders by SendReceiveTime with nulls first, so entries without a time come before all
		/// entries that have one.
		/// </summary>
		public class SendReceiveTimeComparer : Comparer<FaxClientInboxViewEntry>
		{
			public override int Compare(FaxClientInboxViewEntry x, FaxClientInboxViewEntry y)
			{
				if (x.IsSendReceiveTimeNull && y.IsSendReceiveTimeNull)
				{
					return 0;
				}

				if (x.IsSendReceiveTimeNull)
				{
					return -1;
				}

				if (y.IsSendReceiveTimeNull)
				{
					return 1;
				}

				return x.SendReceiveTime.CompareTo(y.SendReceiveTime);
			}
		}

		/// <summary>
		/// Orders by Status with nulls first; two null entries compare as equal.
		/// </summary>
		public class StatusComparer : Comparer<FaxClientInboxViewEntry>
		{
			public override int Compare(FaxClientInboxViewEntry x, FaxClientInboxViewEntry y)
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

		/// <summary>
		/// Orders by StatusString with nulls first, then by the value's own CompareTo.
		/// </summary>
		public class StatusStringComparer : Comparer<FaxClientInboxViewEntry>
		{
			public override int Compare(FaxClientInboxViewEntry x, FaxClientInboxViewEntry y)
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

		/// <summary>
		/// Orders by LastFaxRate with nulls first; two null entries compare as equal.
		/// </summary>
		public class LastFaxRateComparer : Comparer<FaxClientInboxViewEntry>
		{
			public override int Compare(FaxClientInboxViewEntry x, FaxClientInboxViewEntry y)
			{
				if (x.IsLastFaxRateNull && y.IsLastFaxRateNull)
				{
					return 0;
				}

				if (x.IsLastFaxRateNull)
				{
					return -1;
				}

				if (y.IsLastFaxRateNull)
				{
					return 1;
				}

				return x.LastFaxRate.CompareTo(y.LastFaxRate);
			}
		}

		/// <summary>
		/// Orders by FaxResolution with nulls first; two null entries compare as equal.
		/// </summary>
		public class FaxResolutionComparer : Comparer<FaxClientInboxViewEntry>
		{
			public override int Compare(FaxClientInboxViewEntry x, FaxClientInboxViewEntry y)
			{
				if (x.IsFaxResolutionNull && y.IsFaxResolutionNull)
				{
					return 0;
				}

				if (x.IsFaxResolutionNull)
				{
					return -1;
				}

				if (y.IsFaxResolutionNull)
				{
					return 1;
				}

				return x.FaxResolution.CompareTo(y.FaxResolution);
			}
		}

		/// <summary>
		/// Orders by TotalTime with nulls first; two null entries compare as equal.
		/// </summary>
		public class TotalTimeComparer : Comparer<FaxClientInboxViewEntry>
		{
			public override int Compare(FaxClientInboxViewEntry x, FaxClientInboxViewEntry y)
			{
				if (x.IsTotalTimeNull && y.IsTotalTimeNull)
				{
					return 0;
				}

				if (x.IsTotalTimeNull)
				{
					return -1;
				}

				if (y.IsTotalTimeNull)
				{
					return 1;
				}

				return x.TotalTime.CompareTo(y.TotalTime);
			}
		}

		/// <summary>
		/// Orders by Pages with nulls first. Example: values 3, null, 1 sort to null, 1, 3.
		/// </summary>
		public class PagesComparer : Comparer<FaxClientInboxViewEntry>
		{
			public override int Compare(FaxClientInboxViewEntry x, FaxClientInboxViewEntry y)
			{
				if (x.IsPagesNull && y.IsPagesNull)
				{
					return 0;
				}

				if (x.IsPagesNull)
				{
					return -1;
				}

				if (y.IsPagesNull)
				{
					return 1;
				}

				return x.Pages.CompareTo(y.Pages);
			}
		}

		/// <summary>
		/// Orders by TotalTries with nulls first; two null entries compare as equal.
		/// </summary>
		public class TotalTriesComparer : Comparer<FaxClientInboxViewEntry>
		{
			public override int Compare(FaxClientInboxViewEntry x, FaxClientInboxViewEntry y)
			{
				if (x.IsTotalTriesNull && y.IsTotalTriesNull)
				{
					return 0;
				}

				if (x.IsTotalTriesNull)
				{
					return -1;
				}

				if (y.IsTotalTriesNull)
				{
					return 1;
				}

				return x.TotalTries.CompareTo(y.TotalTries);
			}
		}

		/// <summary>
		/// Orders by Priority with nulls first; two null entries compare as equal.
		/// </summary>
		public class PriorityComparer : Comparer<FaxClientInboxViewEntry>
		{
			public override int Compare(FaxClientInboxViewEntry x, FaxClientInboxViewEntry y)
			{
				if (x.IsPriorityNull && y.IsPriorityNull)
				{
					return 0;
				}

				if (x.IsPriorityNull)
				{
					return -1;
				}

				if (y.IsPriorityNull)
				{
					return 1;
				}

				return x.Priority.CompareTo(y.Priority);
			}
		}

		/// <summary>
		/// Orders by SenderStationID with nulls first; two null entries compare as equal.
		/// </summary>
		public class SenderStationIDComparer : Comparer<FaxClientInboxViewEntry>
		{
			public override int Compare(FaxClientInboxViewEntry x, FaxClientInboxViewEntry y)
			{
				if (x.IsSenderStationIDNull && y.IsSenderStationIDNull)
				{
					return 0;
				}

				if (x.IsSenderStationIDNull)
				{
					return -1;
				}

				if (y.IsSenderStationIDNull)
				{
					return 1;
				}

				return x.SenderStationID.CompareTo(y.SenderStationID);
			}
		}

		/// <summary>
		/// Orders by SenderName with nulls first; two null entries compare as equal.
		/// </summary>
		public class SenderNameComparer : Comparer<FaxClientInboxViewEntry>
		{
			public override int Compare(FaxClientInboxViewEntry x, FaxClientInboxViewEntry y)
			{
				if (x.IsSenderNameNull && y.IsSenderNameNull)
				{
					return 0;
				}

				if (x.IsSenderNameNull)
				{
					return -1;
				}

				if (y.IsSenderNameNull)
				{
					return 1;
				}

				return x.SenderName.CompareTo(y.SenderName);
			}
		}

		/// <summary>
		/// Orders by CallingNumber with nulls first; two null entries compare as equal.
		/// </summary>
		public class CallingNumberComparer : Comparer<FaxClientInboxViewEntry>
		{
			public override int Compare(FaxClientInboxViewEntry x, FaxClientInboxViewEntry y)
			{
				if (x.IsCallingNumberNull && y.IsCallingNumberNull)
				{
					return 0;
				}

				if (x.IsCallingNumberNull)
				{
					return -1;
				}

				if (y.IsCallingNumberNull)
				{
					return 1;
				}

				return x.CallingNumber.CompareTo(y.CallingNumber);
			}
		}
	}
}
