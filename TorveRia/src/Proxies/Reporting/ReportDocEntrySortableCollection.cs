/*
 * Exposes a list of report document entries to data binding as a sortable IBindingList, filled
 * from a source collection. The internal constructor copies the source entries in their source
 * order. A binding client's ApplySort looks up the sort property by name in the SortableAttributes
 * enum. It then sorts with that field's comparer and reverses the result for descending order.
 * RemoveSort refills the list from the source. Both sort calls raise a single Reset notification,
 * which is the only change event this list raises.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using TorveRia.WSReportingFacade;


namespace TorveRia.Proxies.Reporting
{
	public class ReportDocEntrySortableCollection : List<ReportDocEntry>, IBindingList
	{
		#region Class members

		/// <summary>
		/// List contents are rebuilt from this collection; it stays null after the parameterless
		/// constructor, and then any refill leaves the list empty.
		/// </summary>
		protected ReportDocEntryCollection m_OrigCollection;

		private PropertyDescriptor m_SortPropertyDescriptor;

		private ListSortDirection m_SortDirection;



		/// <summary>
		/// Member names must match the PropertyDescriptor.Name a binding client sorts on, because
		/// ApplySort compares them by ToString; values run consecutively from 0, so its loop can
		/// step from the first member to the last.
		/// </summary>
		public enum SortableAttributes
		{
			ReportDocID = 0, 
			ReportID, 
			Status, 
			SendDateFirst, 
			SendDateLast, 
			Recipient, 
			MailRecipient
		}

		/// <summary>
		/// Each nested comparer orders entries by one field and puts entries whose field is null
		/// before entries that have a value; two nulls compare equal, so an ascending sort lists
		/// null-field entries first.
		/// </summary>
		public class ReportDocIDComparer : Comparer<ReportDocEntry>
		{
			public override int Compare(ReportDocEntry x, ReportDocEntry y)
			{
				if (x.IsReportDocIDNull && y.IsReportDocIDNull) return 0;
				else if (x.IsReportDocIDNull) return -1;
				else if (y.IsReportDocIDNull) return 1;

				return x.ReportDocID.CompareTo(y.ReportDocID);
			}
		}

		public class ReportIDComparer : Comparer<ReportDocEntry>
		{
			public override int Compare(ReportDocEntry x, ReportDocEntry y)
			{
				if (x.IsReportIDNull && y.IsReportIDNull) return 0;
				else if (x.IsReportIDNull) return -1;
				else if (y.IsReportIDNull) return 1;

				return x.ReportID.CompareTo(y.ReportID);
			}
		}

		public class StatusComparer : Comparer<ReportDocEntry>
		{
			public override int Compare(ReportDocEntry x, ReportDocEntry y)
			{
				if (x.IsStatusNull && y.IsStatusNull) return 0;
				else if (x.IsStatusNull) return -1;
				else if (y.IsStatusNull) return 1;

				return x.Status.CompareTo(y.Status);
			}
		}

		public class SendDateFirstComparer : Comparer<ReportDocEntry>
		{
			public override int Compare(ReportDocEntry x, ReportDocEntry y)
			{
 				if (x.IsSendDateFirstNull && y.IsSendDateFirstNull) return 0;
				else if (x.IsSendDateFirstNull) return -1;
				else if (y.IsSendDateFirstNull) return 1;

				// Ordering uses the UTC value of the send date.
				return x.SendDateFirstUTC.CompareTo(y.SendDateFirstUTC);
			}
		}

		public class SendDateLastComparer : Comparer<ReportDocEntry>
		{
			public override int Compare(ReportDocEntry x, ReportDocEntry y)
			{
                if (x.IsSendDateLastNull && y.IsSendDateLastNull) return 0;
                else if (x.IsSendDateLastNull) return -1;
                else if (y.IsSendDateLastNull) return 1;

                return x.SendDateLastUTC.CompareTo(y.SendDateLastUTC);
			}
		}

		public class RecipientComparer : Comparer<ReportDocEntry>
		{
			public override int Compare(ReportDocEntry x, ReportDocEntry y)
			{
				if (x.IsRecipientNull && y.IsRecipientNull) return 0;
				else if (x.IsRecipientNull) return -1;
				else if (y.IsRecipientNull) return 1;

				return x.Recipient.CompareTo(y.Recipient);
			}
		}

		public class MailRecipientComparer : Comparer<ReportDocEntry>
		{
			public override int Compare(ReportDocEntry x, ReportDocEntry y)
			{
				if (x.IsMailRecipientNull && y.IsMailRecipientNull) return 0;
				else if (x.IsMailRecipientNull) return -1;
				else if (y.IsMailRecipientNull) return 1;

				return x.MailRecipient.CompareTo(y.MailRecipient);
			}
		}

		#endregion //Class members


		#region Constructors

		/// <summary>
		/// Without a source collection, the list holds only what callers add themselves.
		/// </summary>
		public ReportDocEntrySortableCollection() : base()
		{
			m_OrigCollection = null;
		}
		
		internal ReportDocEntrySortableCollection(ReportDocEntryCollection EntryCollection)
			: base()
		{
			m_OrigCollection = EntryCollection;

			// The list is populated at construction, so it is usable before any sort is applied.
			FillFromPrimaryCollection();
		}

		#endregion //Constructors


		#region Public accessors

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

		#endregion //Public accessors


		#region Public functions

		/// <summary>
		/// Clearing first makes the list mirror the source exactly and in source order; entries
		/// added through Add or AddNew that are not in the source are dropped on every refill.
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
		/// Picks the comparer for the requested field and sorts ascending in place; direction is
		/// handled by the caller.
		/// </summary>
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<ReportDocEntry> comparer = null;

			switch (sorting)
			{
				case SortableAttributes.ReportDocID:
					comparer = new ReportDocIDComparer();
					break;

				case SortableAttributes.ReportID:
					comparer = new ReportIDComparer();
					break;

				case SortableAttributes.Status:
					comparer = new StatusComparer();
					break;

				case SortableAttributes.SendDateFirst:
					comparer = new SendDateFirstComparer();
					break;

				case SortableAttributes.SendDateLast:
					comparer = new SendDateLastComparer();
					break;

				case SortableAttributes.Recipient:
					comparer = new RecipientComparer();
					break;

				case SortableAttributes.MailRecipient:
					comparer = new MailRecipientComparer();
					break;
				
				default:
					break;
			}

			// List<T>.Sort is not stable, so entries that compare equal on the chosen field can
			// change their relative order between sorts.
			this.Sort(comparer);
		}

		#endregion //Public functions


		#region Private/Protected functions


		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged != null)
			{
				onListChanged(this, ev);
			}
		}


		/// <summary>
		/// With no sort property set, the list falls back to source order; a property whose name
		/// matches no enum member leaves the list as it is.
		/// </summary>
		private void ApplySort()
		{
			if (m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
				return;
			}


			for (SortableAttributes sorting = SortableAttributes.ReportDocID; sorting <= SortableAttributes.MailRecipient; sorting++)
			{
				if (m_SortPropertyDescriptor.Name.Equals(sorting.ToString()))
				{
					Sort(sorting);

					// Descending order comes from reversing the ascending result, so null-field
					// entries move to the end; for example ascending null, A, B becomes B, A,
					// null.
					if (m_SortDirection == ListSortDirection.Descending)
					{
						Reverse();
					}

					break;
				}
			}
		}

		#endregion //Private/Protected functions


		#region IBindingList functions

		public object AddNew()
		{
			ReportDocEntry newEntry = new ReportDocEntry();
			this.Add(newEntry);

			return newEntry;
		}

		#endregion //IBindingList functions


		#region IBindingList Members

		/// <summary>
		/// The event is reachable only through the IBindingList interface; it fires only from
		/// ApplySort and RemoveSort, not from Add, AddNew or Clear.
		/// </summary>
		event ListChangedEventHandler IBindingList.ListChanged
		{
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}

		private ListChangedEventHandler onListChanged;

		/// <summary>
		/// A single Reset argument with index -1 is shared by every notification, telling bound
		/// controls to reread the whole list.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Sort settings are stored before the list is rearranged, and listeners are told only
		/// after the new order is in place.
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
		/// Clearing the descriptor makes ApplySort refill from the source, which restores the
		/// source order before the Reset is raised.
		/// </summary>
		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;

			ApplySort();
            
            OnListChanged(m_ResetEvent);
		}

		#endregion
	}
}
