/*
 * Presents status entries as a list that implements IBindingList, so a bound control can sort it
 * by column. The list is a copy of the entries held by a primary collection. ApplySort picks one
 * of four comparers by matching the sort property's name against the SortableAttributes names.
 * Removing the sort refills the list from the primary collection, which brings back its original
 * order. Each change of sort raises ListChanged with a single Reset event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

using TorveRia.WSFaxJob;
using TorroTia.Misc;
using TorroTia.Tracing;

namespace TorveRia.Proxies.FaxJobs
{
	public class FaxJobStatusEntrySortableCollection : List<FaxJobStatusEntry>, IBindingList
	{
		static protected TorroTia.Tracing.STraceInfo ClassTrace =
		   new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.CONFIGDATACLIENTLIB, typeof(FaxJobStatusEntrySortableCollection));


		/// <summary>
		/// These names must match the entry property names exactly, because ApplySort compares
		/// PropertyDescriptor.Name with each value's ToString.
		/// </summary>
		public enum SortableAttributes
		{
			JobID,
			Status,
			StatusString,
			ChannelID
		}

		private PropertyDescriptor m_SortPropertyDescriptor;
		private ListSortDirection m_SortDirection;
		/// <summary>
		/// Backs the explicitly implemented ListChanged event.
		/// </summary>
		private ListChangedEventHandler onListChanged;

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

		/// <summary>
		/// One Reset event with index -1 is reused for every notification and tells listeners that
		/// the whole list changed.
		/// </summary>
		ListChangedEventArgs m_ResetEvent =
			new ListChangedEventArgs(ListChangedType.Reset, -1);

		/// <summary>
		/// Null when the public constructor is used; FillFromPrimaryCollection then only empties
		/// the list.
		/// </summary>
		protected FaxJobStatusPrimaryCollection m_OrigCollection;

		public FaxJobStatusEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		internal FaxJobStatusEntrySortableCollection(FaxJobStatusPrimaryCollection EntryCollection)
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
		/// Clears first so a refill does not duplicate entries, then copies references in the
		/// primary collection's order.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			Clear();
			if (m_OrigCollection == null)
				return;

			for (int i = 0; i < m_OrigCollection.Count; i++)
			{
				Add(m_OrigCollection[i]);
			}
		}

		/// <summary>
		/// For a value outside the enum, isc stays null and List.Sort falls back to the default
		/// comparer.
		/// </summary>
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<FaxJobStatusEntry> isc = null;
			switch (sorting)
			{
				case SortableAttributes.JobID:
					isc = new JobIDComparer();
					break;

				case SortableAttributes.Status:
					isc = new StatusComparer();
					break;

				case SortableAttributes.StatusString:
					isc = new StatusStringComparer();
					break;

				case SortableAttributes.ChannelID:
					isc = new ChannelIDComparer();
					break;

			}

			base.Sort(isc);
		}

		/// <summary>
		/// An entry whose JobID is flagged null sorts before any entry with a value. For example,
		/// null, 5 and 2 sort as null, 2, 5. The other three comparers follow the same rule for
		/// their columns.
		/// </summary>
		public class JobIDComparer : Comparer<FaxJobStatusEntry>
		{
			public override int Compare(FaxJobStatusEntry x, FaxJobStatusEntry y)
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

		public class StatusComparer : Comparer<FaxJobStatusEntry>
		{
			public override int Compare(FaxJobStatusEntry x, FaxJobStatusEntry y)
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

		public class StatusStringComparer : Comparer<FaxJobStatusEntry>
		{
			public override int Compare(FaxJobStatusEntry x, FaxJobStatusEntry y)
			{
				if (x.IsStatusStringNull && y.IsStatusStringNull)
					return 0;

				if (x.IsStatusStringNull)
					return -1;

				if (y.IsStatusStringNull)
					return 1;


				// String.CompareTo compares by the current culture.
				return x.StatusString.CompareTo(y.StatusString);
			}
		}

		public class ChannelIDComparer : Comparer<FaxJobStatusEntry>
		{
			public override int Compare(FaxJobStatusEntry x, FaxJobStatusEntry y)
			{
				if (x.IsChannelIDNull && y.IsChannelIDNull)
					return 0;

				if (x.IsChannelIDNull)
					return -1;

				if (y.IsChannelIDNull)
					return 1;


				return x.ChannelID.CompareTo(y.ChannelID);
			}
		}

		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged != null)
			{
				onListChanged(this, ev);
			}
		}

		/// <summary>
		/// With no sort property, the original order is restored by refilling the list. The name
		/// match is exact and case-sensitive, and an unmatched name leaves the list unchanged. A
		/// descending sort is an ascending sort followed by Reverse.
		/// </summary>
		void ApplySort()
		{
			if (m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
				return;
			}
			SortableAttributes[] PossibleValues = (SortableAttributes[])
				Enum.GetValues(typeof(SortableAttributes));

			for (int i = 0; i < PossibleValues.Length; i++)
			{
				if (m_SortPropertyDescriptor.Name.Equals(
					PossibleValues[i].ToString()))
				{
					Sort(PossibleValues[i]);

					if (m_SortDirection == ListSortDirection.Descending)
						Reverse();

					break;
				}
			}

		}

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// The new entry is added only to this list, not to the primary collection, so a later
		/// refill drops it.
		/// </summary>
		public object AddNew()
		{
			FaxJobStatusEntry newEntry = new FaxJobStatusEntry();
			Add(newEntry);
			return newEntry;
		}

		/// <summary>
		/// Stores the property and direction first, because the private ApplySort reads them from
		/// the fields.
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

		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Clearing the property makes ApplySort refill the list in its original order.
		/// </summary>
		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}


	}
}
