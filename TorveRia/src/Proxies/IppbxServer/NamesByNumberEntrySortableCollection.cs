/*
 * Gives the entries of a NamesByNumberPrimaryCollection a List view that implements IBindingList
 * and can be sorted by Name or PrivateNumber. The internal constructor copies the entries in.
 * ApplySort matches the descriptor's Name to a SortableAttributes member, sorts ascending with
 * that member's comparer, reverses for descending and raises a Reset ListChanged event. RemoveSort
 * refills the list in the primary collection's order. Both comparers place entries whose field is
 * flagged null first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.IppbxServer
{
    public class NamesByNumberEntrySortableCollection : System.Collections.Generic.List<NamesByNumberEntry>, IBindingList
    {
		/// <summary>
		/// Names must match PropertyDescriptor.Name exactly, case included, for ApplySort to select
		/// them.
		/// </summary>
		public enum SortableAttributes { Name , PrivateNumber  }
		protected NamesByNumberPrimaryCollection m_OrigCollection;

		private ListSortDirection m_SortDirection;
		private PropertyDescriptor m_SortPropertyDescriptor;

		/// <summary>
		/// Entries with a null-flagged Name come first and two nulls are equal; other names compare
		/// with string.CompareTo, which is culture-sensitive.
		/// </summary>
		public class NameComparer : System.Collections.Generic.Comparer< NamesByNumberEntry >
		{

		public override int Compare(NamesByNumberEntry x, NamesByNumberEntry y)
		{
			if(x.IsNameNull && y.IsNameNull)
				return 0;
	
			if(x.IsNameNull)
				return -1;

			if(y.IsNameNull)
				return 1;

			return x.Name.CompareTo(y.Name);
		}


		}

		public class PrivateNumberComparer : System.Collections.Generic.Comparer< NamesByNumberEntry >
		{

		public override int Compare(NamesByNumberEntry x, NamesByNumberEntry y)
		{
			if(x.IsPrivateNumberNull && y.IsPrivateNumberNull)
				return 0;
	
			if(x.IsPrivateNumberNull)
				return -1;

			if(y.IsPrivateNumberNull)
				return 1;

			return x.PrivateNumber.CompareTo(y.PrivateNumber);
		}


		}

		//Constructors
		public NamesByNumberEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		/// <summary>
		/// Copies the primary collection once, so later changes there appear only after
		/// FillFromPrimaryCollection runs again.
		/// </summary>
		internal NamesByNumberEntrySortableCollection(NamesByNumberPrimaryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
		    FillFromPrimaryCollection();
		}

		#region IBindingList implementation
			/// <summary>
			/// Raised only by ApplySort and RemoveSort, always with the shared Reset argument; list
			/// edits raise nothing.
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

			private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset,-1);

			/// <summary>
			/// Fills collection without sorting
			/// </summary>
			public virtual void FillFromPrimaryCollection()
			{
				// Clearing first makes a refill replace the contents rather than append to them.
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
				IComparer<NamesByNumberEntry> comparer = null;
			if(sorting == SortableAttributes.Name)
			{
				comparer = new NameComparer( );

			}
			else if( sorting == SortableAttributes.PrivateNumber)
			{
				comparer = new PrivateNumberComparer( );
			}
			// List.Sort is unstable, so entries with equal keys may swap places.
			base.Sort(comparer);
			}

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

			SortableAttributes[] Values = ((SortableAttributes[]) Enum.GetValues(typeof(SortableAttributes)));
			foreach(SortableAttributes attr in Values)
			{
				// A descriptor Name that matches no member leaves the order unchanged, but the
				// caller still raises Reset.
				if(m_SortPropertyDescriptor.Name.Equals( attr.ToString() ) )
				{
					Sort(attr);
					// Descending order is ascending reversed, so null-flagged entries land last:
					// names null, B, A become B, A, null.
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

		public object AddNew()
		{
			// The new entry goes into this list only, so RemoveSort, which refills from the
			// primary collection, drops it.
			NamesByNumberEntry e = new NamesByNumberEntry();
			this.Add(e);
			return e;
		}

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

		public void RemoveSort()
		{
			// Clearing the descriptor makes the private ApplySort refill from the primary
			// collection instead of sorting.
			this.m_SortPropertyDescriptor = null;

			this.ApplySort();
			this.OnListChanged(this.m_ResetEvent);
		}

		#endregion

    }
}
