/*
 * Keeps a separate, sortable list of the entries from a PortNumberRangeEntryCollection and exposes
 * it to data binding through IBindingList. The internal constructor fills the list from the source
 * collection. Sort(SortableAttributes) picks one of the nested comparers, and ApplySort maps a
 * bound PropertyDescriptor's name onto that enum, reversing the result for descending order.
 * RemoveSort restores the source collection's order by refilling from it. ApplySort and RemoveSort
 * raise a Reset notification through the explicitly implemented ListChanged event.
 */
namespace  TorveRia.Proxies.IppbxServer
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;

	public class PortNumberRangeEntrySortableCollection : List<PortNumberRangeEntry>, IBindingList
	{
		/// <summary>
		/// Source for every refill; null after the public constructor, in which case refills leave
		/// this list empty.
		/// </summary>
		protected PortNumberRangeEntryCollection m_OrigCollection;

		public PortNumberRangeEntrySortableCollection():base()
		{
			m_OrigCollection = null;
		}

		internal PortNumberRangeEntrySortableCollection(PortNumberRangeEntryCollection  EntryCollection)
		{
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}
		
		
		public virtual void FillFromPrimaryCollection()
		{
			// Clearing first keeps a refill from duplicating entries; anything added here through
			// AddNew is dropped as well.
			Clear();
			if( m_OrigCollection == null ) return;
			for(int i = 0; i < m_OrigCollection.Count; i++)
			{
				this.Add(m_OrigCollection[i]);
			}
		}
		
		/// <summary>
		/// Overloaded Sort method to select the sorting method to apply
		/// </summary>
		/// <param name="sorting">Sorting method to apply</param>
		/// <seealso cref="SortableAttributes"/>
		public virtual void Sort(SortableAttributes sorting)
		{
			// If no branch matches, comparer stays null and List.Sort falls back to
			// Comparer<PortNumberRangeEntry>.Default.
			IComparer<PortNumberRangeEntry> comparer = null;
			if(sorting  == SortableAttributes.PortNumberRangeID)
				comparer = new PortNumberRangeIDComparer();									
			else if(sorting  == SortableAttributes.PortID)
				comparer = new PortIDComparer();									
			else if(sorting  == SortableAttributes.NumberType)
				comparer = new NumberTypeComparer();									
			else if(sorting  == SortableAttributes.CountryCode)
				comparer = new CountryCodeComparer();									
			else if(sorting  == SortableAttributes.AreaCode)
				comparer = new AreaCodeComparer();									
			else if(sorting  == SortableAttributes.HeadNumber)
				comparer = new HeadNumberComparer();									
			else if(sorting  == SortableAttributes.TailNumberStart)
				comparer = new TailNumberStartComparer();									
			else if(sorting  == SortableAttributes.TailNumberEnd)
				comparer = new TailNumberEndComparer();									
			else if(sorting  == SortableAttributes.Realm)
				comparer = new RealmComparer();									
			// List<T>.Sort is not stable, so entries with equal keys may change their relative
			// order on each sort.
			this.Sort(comparer);
		}

		#region IBindingList Members

		public enum SortableAttributes
		{
			PortNumberRangeID, 
			PortID, 
			NumberType, 
			CountryCode, 
			AreaCode, 
			HeadNumber, 
			TailNumberStart, 
			TailNumberEnd, 
			Realm 
		}

		public class PortNumberRangeIDComparer : Comparer<PortNumberRangeEntry> 
		{
			/// <summary>
			/// Every comparer here follows the same rule: a null field sorts before any set value,
			/// and two nulls compare equal; for IDs null, 5, 3 the ascending result is null, 3, 5.
			/// </summary>
			public override int Compare(PortNumberRangeEntry x, PortNumberRangeEntry y)
			{
				if(x.IsPortNumberRangeIDNull && y.IsPortNumberRangeIDNull)
					return 0;
				if(x.IsPortNumberRangeIDNull)
					return -1;
				if(y.IsPortNumberRangeIDNull)
					return 1;
				return x.PortNumberRangeID.CompareTo(y.PortNumberRangeID);
			}
		}

		public class PortIDComparer : Comparer<PortNumberRangeEntry> 
		{
			public override int Compare(PortNumberRangeEntry x, PortNumberRangeEntry y)
			{
				if(x.IsPortIDNull && y.IsPortIDNull)
					return 0;
				if(x.IsPortIDNull)
					return -1;
				if(y.IsPortIDNull)
					return 1;
				return x.PortID.CompareTo(y.PortID);
			}
		}

		public class NumberTypeComparer : Comparer<PortNumberRangeEntry> 
		{
			public override int Compare(PortNumberRangeEntry x, PortNumberRangeEntry y)
			{
				if(x.IsNumberTypeNull && y.IsNumberTypeNull)
					return 0;
				if(x.IsNumberTypeNull)
					return -1;
				if(y.IsNumberTypeNull)
					return 1;
				return x.NumberType.CompareTo(y.NumberType);
			}
		}

		public class CountryCodeComparer : Comparer<PortNumberRangeEntry> 
		{
			public override int Compare(PortNumberRangeEntry x, PortNumberRangeEntry y)
			{
				if(x.IsCountryCodeNull && y.IsCountryCodeNull)
					return 0;
				if(x.IsCountryCodeNull)
					return -1;
				if(y.IsCountryCodeNull)
					return 1;
				return x.CountryCode.CompareTo(y.CountryCode);
			}
		}

		public class AreaCodeComparer : Comparer<PortNumberRangeEntry> 
		{
			public override int Compare(PortNumberRangeEntry x, PortNumberRangeEntry y)
			{
				if(x.IsAreaCodeNull && y.IsAreaCodeNull)
					return 0;
				if(x.IsAreaCodeNull)
					return -1;
				if(y.IsAreaCodeNull)
					return 1;
				return x.AreaCode.CompareTo(y.AreaCode);
			}
		}

		public class HeadNumberComparer : Comparer<PortNumberRangeEntry> 
		{
			public override int Compare(PortNumberRangeEntry x, PortNumberRangeEntry y)
			{
				if(x.IsHeadNumberNull && y.IsHeadNumberNull)
					return 0;
				if(x.IsHeadNumberNull)
					return -1;
				if(y.IsHeadNumberNull)
					return 1;
				return x.HeadNumber.CompareTo(y.HeadNumber);
			}
		}

		public class TailNumberStartComparer : Comparer<PortNumberRangeEntry> 
		{
			public override int Compare(PortNumberRangeEntry x, PortNumberRangeEntry y)
			{
				if(x.IsTailNumberStartNull && y.IsTailNumberStartNull)
					return 0;
				if(x.IsTailNumberStartNull)
					return -1;
				if(y.IsTailNumberStartNull)
					return 1;
				return x.TailNumberStart.CompareTo(y.TailNumberStart);
			}
		}

		public class TailNumberEndComparer : Comparer<PortNumberRangeEntry> 
		{
			public override int Compare(PortNumberRangeEntry x, PortNumberRangeEntry y)
			{
				if(x.IsTailNumberEndNull && y.IsTailNumberEndNull)
					return 0;
				if(x.IsTailNumberEndNull)
					return -1;
				if(y.IsTailNumberEndNull)
					return 1;
				return x.TailNumberEnd.CompareTo(y.TailNumberEnd);
			}
		}

		public class RealmComparer : Comparer<PortNumberRangeEntry> 
		{
			public override int Compare(PortNumberRangeEntry x, PortNumberRangeEntry y)
			{
				if(x.IsRealmNull && y.IsRealmNull)
					return 0;
				if(x.IsRealmNull)
					return -1;
				if(y.IsRealmNull)
					return 1;
				return x.Realm.CompareTo(y.Realm);
			}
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

		
		private ListChangedEventHandler onListChanged;
        /// <summary>
        /// Backed by onListChanged; handlers are invoked only through OnListChanged.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged { add => onListChanged += value; remove => onListChanged -= value; }

		/// <summary>
		/// One Reset argument object, with index -1, is reused for every notification this list
		/// raises.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
		    if( onListChanged != null )
			    onListChanged(this, ev);
		}

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		/// <summary>
		/// The new entry is appended only to this list, not to m_OrigCollection, so RemoveSort's
		/// refill drops it.
		/// </summary>
		public object AddNew()
		{
			PortNumberRangeEntry newEntry = new PortNumberRangeEntry();
			this.Add(newEntry);
			return newEntry;
		}

		/// <summary>
		/// Property and direction are stored first because ApplySort reads both fields; the Reset
		/// event then tells bound controls to re-read the whole list.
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
			throw new NotSupportedException("The method or operation is not supported.");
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

		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		/// <summary>
		/// With the descriptor cleared, ApplySort refills from the source collection instead of
		/// sorting; the stored direction is left unchanged.
		/// </summary>
		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}

		PropertyDescriptor m_SortPropertyDescriptor;
		ListSortDirection m_SortDirection;
		
		/// <summary>
		/// Matches the descriptor's Name exactly and case-sensitively against each
		/// SortableAttributes name in order; a name that matches none leaves the list as it is,
		/// although callers still raise Reset.
		/// </summary>
		private void ApplySort()
	    {
	        if (m_SortPropertyDescriptor == null)
	        {
	            FillFromPrimaryCollection();
	            return;
	        }
	        // The loop depends on the enum values running contiguously from PortNumberRangeID to
	        // Realm; a member added after Realm would be skipped unless this bound changes.
	        for (SortableAttributes attr = SortableAttributes.PortNumberRangeID; attr <= SortableAttributes.Realm; attr++)
	            if (m_SortPropertyDescriptor.Name.Equals(attr.ToString()))
	            {
	                Sort(attr);
	                // For the descriptor name "AreaCode" the fifth iteration matches; the list is
	                // sorted ascending, and with Descending it is then reversed.
	                if(m_SortDirection == ListSortDirection.Descending)
	                {
	                    // Reversing the ascending result moves entries whose field is null to the
	                    // end.
	                    Reverse();
	                }
	                break;
	            }
	    }

		#endregion

	}

}
