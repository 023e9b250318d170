/*
 * Presents the entries of a MatchingRoutedNumberPrimaryCollection as a List that implements
 * IBindingList, so bound controls can sort it by column. The internal constructor copies the
 * primary collection's entries into this list. ApplySort(PropertyDescriptor, ListSortDirection)
 * stores the column and direction, matches the descriptor's Name to a SortableAttributes member,
 * sorts with the nested comparer of that name, reverses for descending and raises a Reset
 * ListChanged event. RemoveSort clears the stored descriptor, which makes the private ApplySort
 * rebuild the list from the primary collection in its own order. Each nested comparer puts entries
 * whose field is flagged null before all others.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.IppbxServer
{
    public class MatchingRoutedNumberEntrySortableCollection : System.Collections.Generic.List<MatchingRoutedNumberEntry>, IBindingList
    {
		/// <summary>
		/// Each member name must equal the Name of a PropertyDescriptor exactly, case included, for
		/// ApplySort to find it, and Sort(SortableAttributes) maps each member to the comparer of
		/// the same name; a new sortable field needs a member here, a comparer and a branch in
		/// Sort.
		/// </summary>
		public enum SortableAttributes { RoutingAccessGranted , Priority , NoFurtherRetries , Prefix , ItemID , NumberFilter , Retries , Description , PublicAccessPrefix , PortAccessPrefix , MatchType , NumberAccessGranted  }
		/// <summary>
		/// Source of entries for FillFromPrimaryCollection; it is null when the public constructor
		/// is used, and the list then stays empty after a refill.
		/// </summary>
		protected MatchingRoutedNumberPrimaryCollection m_OrigCollection;

		/// <summary>
		/// Last direction given to ApplySort; it is read only when a descriptor is set.
		/// </summary>
		private ListSortDirection m_SortDirection;
		/// <summary>
		/// Last column given to ApplySort; null means no sort, and the private ApplySort then
		/// refills from the primary collection instead of sorting.
		/// </summary>
		private PropertyDescriptor m_SortPropertyDescriptor;

		/// <summary>
		/// Orders by RoutingAccessGranted with null-flagged entries first: two nulls are equal, a
		/// null x sorts before any value, a null y sorts after, otherwise the values' own CompareTo
		/// decides; every comparer below follows this pattern for its own field.
		/// </summary>
		public class RoutingAccessGrantedComparer : System.Collections.Generic.Comparer< MatchingRoutedNumberEntry >
		{

		public override int Compare(MatchingRoutedNumberEntry x, MatchingRoutedNumberEntry y)
		{
			// The null flags are tested before the values are read, so the value of a field
			// flagged null never takes part in the comparison.
			if(x.IsRoutingAccessGrantedNull && y.IsRoutingAccessGrantedNull)
				return 0;
	
			if(x.IsRoutingAccessGrantedNull)
				return -1;

			if(y.IsRoutingAccessGrantedNull)
				return 1;

			return x.RoutingAccessGranted.CompareTo(y.RoutingAccessGranted);
		}


		}

		public class PriorityComparer : System.Collections.Generic.Comparer< MatchingRoutedNumberEntry >
		{

		public override int Compare(MatchingRoutedNumberEntry x, MatchingRoutedNumberEntry y)
		{
			if(x.IsPriorityNull && y.IsPriorityNull)
				return 0;
	
			if(x.IsPriorityNull)
				return -1;

			if(y.IsPriorityNull)
				return 1;

			// Example: Priority values null, 3, 1 sort ascending to null, 1, 3.
			return x.Priority.CompareTo(y.Priority);
		}


		}

		public class NoFurtherRetriesComparer : System.Collections.Generic.Comparer< MatchingRoutedNumberEntry >
		{

		public override int Compare(MatchingRoutedNumberEntry x, MatchingRoutedNumberEntry y)
		{
			if(x.IsNoFurtherRetriesNull && y.IsNoFurtherRetriesNull)
				return 0;
	
			if(x.IsNoFurtherRetriesNull)
				return -1;

			if(y.IsNoFurtherRetriesNull)
				return 1;

			return x.NoFurtherRetries.CompareTo(y.NoFurtherRetries);
		}


		}

		public class PrefixComparer : System.Collections.Generic.Comparer< MatchingRoutedNumberEntry >
		{

		public override int Compare(MatchingRoutedNumberEntry x, MatchingRoutedNumberEntry y)
		{
			if(x.IsPrefixNull && y.IsPrefixNull)
				return 0;
	
			if(x.IsPrefixNull)
				return -1;

			if(y.IsPrefixNull)
				return 1;

			return x.Prefix.CompareTo(y.Prefix);
		}


		}

		public class ItemIDComparer : System.Collections.Generic.Comparer< MatchingRoutedNumberEntry >
		{

		public override int Compare(MatchingRoutedNumberEntry x, MatchingRoutedNumberEntry y)
		{
			if(x.IsItemIDNull && y.IsItemIDNull)
				return 0;
	
			if(x.IsItemIDNull)
				return -1;

			if(y.IsItemIDNull)
				return 1;

			return x.ItemID.CompareTo(y.ItemID);
		}


		}

		public class NumberFilterComparer : System.Collections.Generic.Comparer< MatchingRoutedNumberEntry >
		{

		public override int Compare(MatchingRoutedNumberEntry x, MatchingRoutedNumberEntry y)
		{
			if(x.IsNumberFilterNull && y.IsNumberFilterNull)
				return 0;
	
			if(x.IsNumberFilterNull)
				return -1;

			if(y.IsNumberFilterNull)
				return 1;

			return x.NumberFilter.CompareTo(y.NumberFilter);
		}


		}

		public class RetriesComparer : System.Collections.Generic.Comparer< MatchingRoutedNumberEntry >
		{

		public override int Compare(MatchingRoutedNumberEntry x, MatchingRoutedNumberEntry y)
		{
			if(x.IsRetriesNull && y.IsRetriesNull)
				return 0;
	
			if(x.IsRetriesNull)
				return -1;

			if(y.IsRetriesNull)
				return 1;

			return x.Retries.CompareTo(y.Retries);
		}


		}

		public class DescriptionComparer : System.Collections.Generic.Comparer< MatchingRoutedNumberEntry >
		{

		public override int Compare(MatchingRoutedNumberEntry x, MatchingRoutedNumberEntry y)
		{
			if(x.IsDescriptionNull && y.IsDescriptionNull)
				return 0;
	
			if(x.IsDescriptionNull)
				return -1;

			if(y.IsDescriptionNull)
				return 1;

			// String fields such as Description use string.CompareTo, which compares by the
			// current culture rather than ordinally.
			return x.Description.CompareTo(y.Description);
		}


		}

		public class PublicAccessPrefixComparer : System.Collections.Generic.Comparer< MatchingRoutedNumberEntry >
		{

		public override int Compare(MatchingRoutedNumberEntry x, MatchingRoutedNumberEntry y)
		{
			if(x.IsPublicAccessPrefixNull && y.IsPublicAccessPrefixNull)
				return 0;
	
			if(x.IsPublicAccessPrefixNull)
				return -1;

			if(y.IsPublicAccessPrefixNull)
				return 1;

			return x.PublicAccessPrefix.CompareTo(y.PublicAccessPrefix);
		}


		}

		public class PortAccessPrefixComparer : System.Collections.Generic.Comparer< MatchingRoutedNumberEntry >
		{

		public override int Compare(MatchingRoutedNumberEntry x, MatchingRoutedNumberEntry y)
		{
			if(x.IsPortAccessPrefixNull && y.IsPortAccessPrefixNull)
				return 0;
	
			if(x.IsPortAccessPrefixNull)
				return -1;

			if(y.IsPortAccessPrefixNull)
				return 1;

			return x.PortAccessPrefix.CompareTo(y.PortAccessPrefix);
		}


		}

		public class MatchTypeComparer : System.Collections.Generic.Comparer< MatchingRoutedNumberEntry >
		{

		public override int Compare(MatchingRoutedNumberEntry x, MatchingRoutedNumberEntry y)
		{
			if(x.IsMatchTypeNull && y.IsMatchTypeNull)
				return 0;
	
			if(x.IsMatchTypeNull)
				return -1;

			if(y.IsMatchTypeNull)
				return 1;

			return x.MatchType.CompareTo(y.MatchType);
		}


		}

		public class NumberAccessGrantedComparer : System.Collections.Generic.Comparer< MatchingRoutedNumberEntry >
		{

		public override int Compare(MatchingRoutedNumberEntry x, MatchingRoutedNumberEntry y)
		{
			if(x.IsNumberAccessGrantedNull && y.IsNumberAccessGrantedNull)
				return 0;
	
			if(x.IsNumberAccessGrantedNull)
				return -1;

			if(y.IsNumberAccessGrantedNull)
				return 1;

			return x.NumberAccessGranted.CompareTo(y.NumberAccessGranted);
		}


		}

		//Constructors
		public MatchingRoutedNumberEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		/// <summary>
		/// Copies the primary collection once, so later adds or removals there appear here only
		/// after FillFromPrimaryCollection runs again.
		/// </summary>
		internal MatchingRoutedNumberEntrySortableCollection(MatchingRoutedNumberPrimaryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
		    FillFromPrimaryCollection();
		}

		#region IBindingList implementation
			/// <summary>
			/// Backing delegate for the explicitly implemented IBindingList.ListChanged, so
			/// handlers attach only through the interface; it is raised solely by ApplySort and
			/// RemoveSort, not by Add, Remove or Clear.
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
			/// <summary>
			/// Reports true even before any sort has been applied.
			/// </summary>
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
			/// <summary>
			/// Edits made through the List members raise no ListChanged events; only ApplySort and
			/// RemoveSort raise a Reset.
			/// </summary>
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

			/// <summary>
			/// One shared Reset argument with index -1, reused for every notification, telling
			/// listeners to reread the whole list.
			/// </summary>
			private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset,-1);

			/// <summary>
			/// Fills collection without sorting
			/// </summary>
			public virtual void FillFromPrimaryCollection()
			{
				// Clearing first makes repeated calls replace the contents rather than append, so
				// the list mirrors the primary collection's current order and count.
				Clear();
				if(m_OrigCollection == null) return;
	
				for(int i=0;i<m_OrigCollection.Count;i++)
				{
					this.Add(m_OrigCollection[i]);
				}
			}
			/// <summary>
			/// Sorts collection by given parameter
			/// </summary>
			public virtual void Sort(SortableAttributes sorting)
			{
				IComparer<MatchingRoutedNumberEntry> comparer = null;
			if(sorting == SortableAttributes.RoutingAccessGranted)
			{
				comparer = new RoutingAccessGrantedComparer( );

			}
			else if( sorting == SortableAttributes.Priority)
			{
				comparer = new PriorityComparer( );

			}
			else if( sorting == SortableAttributes.NoFurtherRetries)
			{
				comparer = new NoFurtherRetriesComparer( );

			}
			else if( sorting == SortableAttributes.Prefix)
			{
				comparer = new PrefixComparer( );
			}
			else if( sorting == SortableAttributes.ItemID)
			{
				comparer = new ItemIDComparer( );
			}
			else if( sorting == SortableAttributes.NumberFilter)
			{
				comparer = new NumberFilterComparer( );

			}
			else if( sorting == SortableAttributes.Retries)
			{
				comparer = new RetriesComparer( );
			}
			else if( sorting == SortableAttributes.Description)
			{
				comparer = new DescriptionComparer( );
			}
			else if( sorting == SortableAttributes.PublicAccessPrefix)
			{
				comparer = new PublicAccessPrefixComparer( );
			}
			else if( sorting == SortableAttributes.PortAccessPrefix)
			{
				comparer = new PortAccessPrefixComparer( );
			}
			else if( sorting == SortableAttributes.MatchType)
			{
				comparer = new MatchTypeComparer( );
			}
			else if( sorting == SortableAttributes.NumberAccessGranted)
			{
				comparer = new NumberAccessGrantedComparer( );
			}
			// List.Sort is not stable, so entries with equal keys may change their relative order
			// from one sort to the next.
			base.Sort(comparer);
			}

			/// <summary>
			/// Calls the handlers only when at least one is attached, passing this list as the
			/// sender.
			/// </summary>
			protected virtual void OnListChanged(ListChangedEventArgs ev)
			{
				if(onListChanged != null)
				{
					onListChanged(this,ev);
				}
			}

			private void ApplySort()
			{
			if(this.m_SortPropertyDescriptor == null)
			{
				this.FillFromPrimaryCollection();
				return;
			}

			// Walks every enum value and compares its name with the descriptor's Name by exact,
			// case-sensitive equality; a descriptor that names no member leaves the list in its
			// current order, and the caller still raises Reset.
			SortableAttributes[] Values = ((SortableAttributes[]) Enum.GetValues(typeof(SortableAttributes)));
			foreach(SortableAttributes attr in Values)
			{
				if(m_SortPropertyDescriptor.Name.Equals( attr.ToString() ) )
				{
					Sort(attr);
					// Descending order is the ascending result reversed, so null-flagged entries
					// end up last; for Priority null, 3, 1 the result is 3, 1, null.
					if(m_SortDirection == ListSortDirection.Descending)
					{
						this.Reverse();
					}
					break;
				}				
			}		
			}

		public void AddIndex(PropertyDescriptor property)
		{
			// not needed
			throw new System.NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Creates a default entry and appends it to this list only; it is not added to the primary
		/// collection, so a later RemoveSort or FillFromPrimaryCollection drops it.
		/// </summary>
		public object AddNew()
		{
			MatchingRoutedNumberEntry e = new MatchingRoutedNumberEntry();
			this.Add(e);
			return e;
		}

		/// <summary>
		/// Stores the column and direction before calling the private ApplySort, which reads them;
		/// the Reset event follows so bound views redraw after the reorder.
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
			//not needed
			throw new System.NotImplementedException("The method or operation is not implemented.");
		}

		public void RemoveIndex(PropertyDescriptor property)
		{
			//not needed
			throw new System.NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Clearing the descriptor sends the private ApplySort into FillFromPrimaryCollection,
		/// which restores the primary collection's order and discards any entries that exist only
		/// in this list.
		/// </summary>
		public void RemoveSort()
		{
			this.m_SortPropertyDescriptor = null;

			this.ApplySort();
			this.OnListChanged(this.m_ResetEvent);
		}

		#endregion

    }
}
