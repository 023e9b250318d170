/*
 * Presents report entries copied from a primary collection as an IBindingList, so a bound view can
 * sort them by column. ApplySort stores the requested property and direction, matches the property
 * name to a SortableAttributes member, sorts with the matching nested comparer and raises one
 * Reset notification. RemoveSort drops the sort and rebuilds the list from the primary collection
 * in its stored order. Each comparer places entries whose field is flagged null before all others.
 * Find, AddIndex and RemoveIndex are not supported and throw.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using TorveRia;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSReportingFacade;

namespace TorveRia.Proxies.Reporting
{
	//-------------------------------------------------------------------------------------------------
	public class ReportListEntrySortableCollection : List<ReportListEntry>, IBindingList
	{
		//---------------------------------------------------------------------------------------------
		public ReportListEntrySortableCollection() : base()
		{
			// With no primary collection, FillFromPrimaryCollection, and so RemoveSort, leaves
			// this list empty, even after Add or AddNew calls.
			m_OrigCollection = null;
		}

		//---------------------------------------------------------------------------------------------
		internal ReportListEntrySortableCollection(ReportListPrimaryCollection EntryCollection) : base()
		{
			m_OrigCollection = EntryCollection;
			// Copies the primary entries in their stored order. Later changes to the primary
			// collection appear here only when FillFromPrimaryCollection runs again.
			FillFromPrimaryCollection();
		}

		//---------------------------------------------------------------------------------------------
		public enum SortableAttributes
		{
			/// <summary>
			/// ApplySort matches member names as text against PropertyDescriptor.Name, so renaming
			/// a member or a bound property leaves that column unsorted. ReportID must stay first
			/// and CompanyName last, because the matching loop runs from one to the other.
			/// </summary>
			ReportID,
			Status,
			ReportType,
			PeriodBegin,
			PeriodEnd,
			GenerationDate,
			ReversalDate,
			Signature,
			Name,
			EMail,
			CompanyName
		}

		//---------------------------------------------------------------------------------------------
		public bool				AllowEdit { get { return(true); } }
		public bool				AllowNew { get { return(true); } }
		public bool				AllowRemove { get { return(true); } }
		/// <summary>
		/// Implemented explicitly, so handlers can be attached only through an IBindingList
		/// reference. They are stored in onListChanged, which OnListChanged invokes.
		/// </summary>
		event ListChangedEventHandler	IBindingList.ListChanged { add { onListChanged += value; } remove { onListChanged -= value; } }
		/// <summary>
		/// Reports true in every state, including before ApplySort and after RemoveSort.
		/// </summary>
		public bool				IsSorted { get { return(true); } }
		public ListSortDirection		SortDirection { get { return(m_SortDirection); } }
		public PropertyDescriptor	SortProperty { get { return(m_SortPropertyDescriptor); } }
		/// <summary>
		/// Reports false, although ApplySort and RemoveSort still raise a Reset through
		/// ListChanged. Adding, removing or editing items raises nothing.
		/// </summary>
		public bool				SupportsChangeNotification { get { return(false); } }
		public bool				SupportsSearching { get { return(false); } }
		public bool				SupportsSorting { get { return(true); } }

		//---------------------------------------------------------------------------------------------
		protected ReportListPrimaryCollection						m_OrigCollection;
		/// <summary>
		/// Null when no sort is applied. ApplySort() treats null as a request to restore the
		/// primary order.
		/// </summary>
		private PropertyDescriptor								m_SortPropertyDescriptor;
		/// <summary>
		/// Read only when a sort property is set. It stays Ascending (value 0) until ApplySort
		/// assigns it.
		/// </summary>
		private ListSortDirection									m_SortDirection;
		private ListChangedEventHandler							onListChanged;
		/// <summary>
		/// One Reset argument with index -1 is reused for every notification, because each sort
		/// change rewrites the order of the whole list.
		/// </summary>
		private ListChangedEventArgs								m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		//---------------------------------------------------------------------------------------------
		public virtual void FillFromPrimaryCollection()
		{
			// Clearing first means repeated calls never duplicate entries, and items that exist
			// only in this list are dropped.
			Clear();
			if (m_OrigCollection == null)
				return;

			for ( int i = 0; i < m_OrigCollection.Count; i++ )
				Add(m_OrigCollection[i]);
		}

		//---------------------------------------------------------------------------------------------
		public virtual void Sort(SortableAttributes sorting)
		{
			// Each case picks the comparer for one field. The list is then sorted in place in
			// ascending order.
			IComparer<ReportListEntry> comparer = null;

			switch (sorting)
			{
				case SortableAttributes.ReportID:
					comparer = new ReportIDComparer();
					break;
				case SortableAttributes.Status:
					comparer = new StatusComparer();
					break;
				case SortableAttributes.ReportType:
					comparer = new ReportTypeComparer();
					break;
				case SortableAttributes.PeriodBegin:
					comparer = new PeriodBeginComparer();
					break;
				case SortableAttributes.PeriodEnd:
					comparer = new PeriodEndComparer();
					break;
				case SortableAttributes.GenerationDate:
					comparer = new GenerationDateComparer();
					break;
				case SortableAttributes.ReversalDate:
					comparer = new ReversalDateComparer();
					break;
				case SortableAttributes.Signature:
					comparer = new SignatureComparer();
					break;
				case SortableAttributes.Name:
					comparer = new NameComparer();
					break;
				case SortableAttributes.EMail:
					comparer = new EMailComparer();
					break;
				case SortableAttributes.CompanyName:
					comparer = new CompanyNameComparer();
					break;
			}
			// List<T>.Sort is not stable, so entries with equal keys, or with both keys null, may
			// change their relative order from one sort to the next.
			base.Sort(comparer);
		}

		//---------------------------------------------------------------------------------------------
		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			// With no handler attached, nothing is raised.
			if (onListChanged != null)
				onListChanged(this, ev);
		}

		//---------------------------------------------------------------------------------------------
		private void ApplySort()
		{
			// No property means no sort, so the list is rebuilt from the primary collection and
			// its order is restored.
			if (m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
				return;
			}

			// sorting is done on ascending order, since it results on much less reordering
			// in case of descending order, the list is simply reversed at the end

			for ( SortableAttributes attr = SortableAttributes.ReportID; attr <= SortableAttributes.CompanyName; attr++ )
			{
				// The loop relies on the enum's declaration order. A property name that matches no
				// member leaves the current order untouched, while ApplySort still raises a Reset.
				if (m_SortPropertyDescriptor.Name.Equals(attr.ToString()))
				{
					// Sorts the current contents rather than a fresh copy, so entries added
					// through AddNew remain in the sorted list.
					Sort(attr);
					// Reversing also moves null-flagged entries to the end. Example: ReportIDs 5,
					// null, 2 sort to null, 2, 5, which Descending turns into 5, 2, null.
					if (m_SortDirection == ListSortDirection.Descending)
						Reverse();
					break;
				}
			}
		}

		//---------------------------------------------------------------------------------------------
		public class ReportIDComparer : Comparer<ReportListEntry>
		{
			public override int Compare(ReportListEntry x, ReportListEntry y)
			{
				// Two null-flagged IDs compare equal, and a null-flagged ID ranks below any set
				// ID. Values are compared only when both are set. Every comparer below follows the
				// same three steps for its own field.
				if (x.IsReportIDNull && y.IsReportIDNull)
					return 0;

				if (x.IsReportIDNull)
					return -1;

				if (y.IsReportIDNull)
					return 1;

				return x.ReportID.CompareTo(y.ReportID);			
		  }
		}
          
		//---------------------------------------------------------------------------------------------
		public class StatusComparer : Comparer<ReportListEntry>
		{
			public override int Compare(ReportListEntry x, ReportListEntry y)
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
          
		//---------------------------------------------------------------------------------------------
		public class ReportTypeComparer : Comparer<ReportListEntry>
		{
			public override int Compare(ReportListEntry x, ReportListEntry y)
			{
				if (x.IsReportTypeNull && y.IsReportTypeNull)
					return 0;

				if (x.IsReportTypeNull)
					return -1;

				if (y.IsReportTypeNull)
					return 1;
              
				return x.ReportType.CompareTo(y.ReportType);			
		  }
		}
          
		//---------------------------------------------------------------------------------------------
		public class PeriodBeginComparer : Comparer<ReportListEntry>
		{
			public override int Compare(ReportListEntry x, ReportListEntry y)
			{
				if (x.IsPeriodBeginNull && y.IsPeriodBeginNull)
					return 0;

				if (x.IsPeriodBeginNull)
					return -1;

				if (y.IsPeriodBeginNull)
					return 1;
              
				// The null check reads IsPeriodBeginNull, while the compared value is
				// PeriodBeginUTC. The other date comparers pair their flag with a UTC value in the
				// same way.
				return x.PeriodBeginUTC.CompareTo(y.PeriodBeginUTC);			
		  }
		}
          
		//---------------------------------------------------------------------------------------------
		public class PeriodEndComparer : Comparer<ReportListEntry>
		{
			public override int Compare(ReportListEntry x, ReportListEntry y)
			{
				if (x.IsPeriodEndNull && y.IsPeriodEndNull)
					return 0;

				if (x.IsPeriodEndNull)
					return -1;

				if (y.IsPeriodEndNull)
					return 1;
              
				return x.PeriodEndUTC.CompareTo(y.PeriodEndUTC);			
		  }
		}
          
		//---------------------------------------------------------------------------------------------
		public class GenerationDateComparer : Comparer<ReportListEntry>
		{
			public override int Compare(ReportListEntry x, ReportListEntry y)
			{
				if (x.IsGenerationDateNull && y.IsGenerationDateNull)
					return 0;

				if (x.IsGenerationDateNull)
					return -1;

				if (y.IsGenerationDateNull)
					return 1;
              
				return x.GenerationDateUTC.CompareTo(y.GenerationDateUTC);			
		  }
		}
          
		//---------------------------------------------------------------------------------------------
		public class ReversalDateComparer : Comparer<ReportListEntry>
		{
			public override int Compare(ReportListEntry x, ReportListEntry y)
			{
				if (x.IsReversalDateNull && y.IsReversalDateNull)
					return 0;

				if (x.IsReversalDateNull)
					return -1;

				if (y.IsReversalDateNull)
					return 1;
              
				return x.ReversalDateUTC.CompareTo(y.ReversalDateUTC);			
		  }
		}
          
		//---------------------------------------------------------------------------------------------
		public class SignatureComparer : Comparer<ReportListEntry>
		{
			public override int Compare(ReportListEntry x, ReportListEntry y)
			{
				if (x.IsSignatureNull && y.IsSignatureNull)
					return 0;

				if (x.IsSignatureNull)
					return -1;

				if (y.IsSignatureNull)
					return 1;
              
				// String fields use String.CompareTo, which follows the current culture's rules,
				// so the resulting order can differ between cultures.
				return x.Signature.CompareTo(y.Signature);			
		  }
		}
          
		//---------------------------------------------------------------------------------------------
		public class NameComparer : Comparer<ReportListEntry>
		{
			public override int Compare(ReportListEntry x, ReportListEntry y)
			{
				if (x.IsNameNull && y.IsNameNull)
					return 0;

				if (x.IsNameNull)
					return -1;

				if (y.IsNameNull)
					return 1;
              
				return x.Name.CompareTo(y.Name);			
		  }
		}
          
		//---------------------------------------------------------------------------------------------
		public class EMailComparer : Comparer<ReportListEntry>
		{
			public override int Compare(ReportListEntry x, ReportListEntry y)
			{
				if (x.IsEMailNull && y.IsEMailNull)
					return 0;

				if (x.IsEMailNull)
					return -1;

				if (y.IsEMailNull)
					return 1;
              
				return x.EMail.CompareTo(y.EMail);			
		  }
		}
          
		//---------------------------------------------------------------------------------------------
		public class CompanyNameComparer : Comparer<ReportListEntry>
		{
			public override int Compare(ReportListEntry x, ReportListEntry y)
			{
				if (x.IsCompanyNameNull && y.IsCompanyNameNull)
					return 0;

				if (x.IsCompanyNameNull)
					return -1;

				if (y.IsCompanyNameNull)
					return 1;
              
				return x.CompanyName.CompareTo(y.CompanyName);			
		  }
		}

		//---------------------------------------------------------------------------------------------
		public void AddIndex(PropertyDescriptor property)
		{
			// No indexes are kept, so every index request throws.
			throw new NotSupportedException("The method or operation is not implemented.");
		}

		//---------------------------------------------------------------------------------------------
		public object AddNew()
		{
			// The new entry goes only into this list, not into the primary collection, so
			// RemoveSort or FillFromPrimaryCollection discards it.
			ReportListEntry newListEntry = new ReportListEntry();
			Add(newListEntry);
			return (newListEntry);
		}

		//---------------------------------------------------------------------------------------------
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			// Both values are stored before sorting, so SortProperty and SortDirection already
			// report them when handlers react to the Reset.
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			// Raised after sorting, so handlers see the final order. It is raised even when the
			// property matched no sortable attribute.
			OnListChanged(m_ResetEvent);
		}

		//---------------------------------------------------------------------------------------------
		public int Find(PropertyDescriptor property, object key)
		{
			// Searching is not supported, matching SupportsSearching.
			throw new NotSupportedException("The method or operation is not implemented.");
		}

		//---------------------------------------------------------------------------------------------
		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not implemented.");
		}

		//---------------------------------------------------------------------------------------------
		public void RemoveSort()
		{
			// Clearing the descriptor makes ApplySort rebuild from the primary collection instead
			// of sorting. m_SortDirection keeps its last value.
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
	}
}
