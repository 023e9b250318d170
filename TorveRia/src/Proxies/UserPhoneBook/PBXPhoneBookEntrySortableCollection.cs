using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;


namespace TorveRia.Proxies.UserPhoneBook
{
	/// <summary>
	/// A snapshot copy of a primary collection for UI binding. Adding or removing here does not
	/// change the primary collection, and a reset reload drops such changes.
	/// </summary>
	public class PBXPhoneBookEntrySortableCollection : List<PBXPhoneBookEntry>, IBindingList, ICollection, IEnumerable, IList
	{
		public enum SortableAttributes
		{
			UserID,
			Name,
			Number,
			Hide,
			Editable,
			Description,
			EditableEntryID,
			UserStatus
		}

		public class UserIDComparer : Comparer<PBXPhoneBookEntry>
		{
			public override int Compare(PBXPhoneBookEntry x, PBXPhoneBookEntry y)
			{
				// In every comparer an unset field sorts before any set one, and two unset fields
				// compare as equal.
				if( x.IsUserIDNull && y.IsUserIDNull )
				{
					return 0;
				}
					
				if( x.IsUserIDNull )
				{
					return -1;
				}
					
				if( y.IsUserIDNull )
				{
					return 1;
				}
					
				return x.UserID.CompareTo( y.UserID );
					
			}
		}

		public class NameComparer : Comparer<PBXPhoneBookEntry>
		{
			public override int Compare(PBXPhoneBookEntry x, PBXPhoneBookEntry y)
			{
				if( x.IsNameNull && y.IsNameNull )
				{
					return 0;
				}
					
				if( x.IsNameNull )
				{
					return -1;
				}
					
				if( y.IsNameNull )
				{
					return 1;
				}
					
				// String.CompareTo uses the current culture's ordering.
				return x.Name.CompareTo( y.Name );
					
			}
		}

		public class NumberComparer : Comparer<PBXPhoneBookEntry>
		{
			public override int Compare(PBXPhoneBookEntry x, PBXPhoneBookEntry y)
			{
				if( x.IsNumberNull && y.IsNumberNull )
				{
					return 0;
				}
					
				if( x.IsNumberNull )
				{
					return -1;
				}
					
				if( y.IsNumberNull )
				{
					return 1;
				}
					
				return x.Number.CompareTo( y.Number );
					
			}
		}

		public class HideComparer : Comparer<PBXPhoneBookEntry>
		{
			public override int Compare(PBXPhoneBookEntry x, PBXPhoneBookEntry y)
			{
				if( x.IsHideNull && y.IsHideNull )
				{
					return 0;
				}
					
				if( x.IsHideNull )
				{
					return -1;
				}
					
				if( y.IsHideNull )
				{
					return 1;
				}
					
				return x.Hide.CompareTo( y.Hide );
					
			}
		}

		public class EditableComparer : Comparer<PBXPhoneBookEntry>
		{
			public override int Compare(PBXPhoneBookEntry x, PBXPhoneBookEntry y)
			{
				if( x.IsEditableNull && y.IsEditableNull )
				{
					return 0;
				}
					
				if( x.IsEditableNull )
				{
					return -1;
				}
					
				if( y.IsEditableNull )
				{
					return 1;
				}
					
				return x.Editable.CompareTo( y.Editable );
					
			}
		}

		public class DescriptionComparer : Comparer<PBXPhoneBookEntry>
		{
			public override int Compare(PBXPhoneBookEntry x, PBXPhoneBookEntry y)
			{
				if( x.IsDescriptionNull && y.IsDescriptionNull )
				{
					return 0;
				}
					
				if( x.IsDescriptionNull )
				{
					return -1;
				}
					
				if( y.IsDescriptionNull )
				{
					return 1;
				}
					
				return x.Description.CompareTo( y.Description );
					
			}
		}

		public class EditableEntryIDComparer : Comparer<PBXPhoneBookEntry>
		{
			public override int Compare(PBXPhoneBookEntry x, PBXPhoneBookEntry y)
			{
				if( x.IsEditableEntryIDNull && y.IsEditableEntryIDNull )
				{
					return 0;
				}
					
				if( x.IsEditableEntryIDNull )
				{
					return -1;
				}
					
				if( y.IsEditableEntryIDNull )
				{
					return 1;
				}
					
				return x.EditableEntryID.CompareTo( y.EditableEntryID );
					
			}
		}

		public class UserStatusComparer : Comparer<PBXPhoneBookEntry>
		{
			public override int Compare(PBXPhoneBookEntry x, PBXPhoneBookEntry y)
			{
				if( x.IsUserStatusNull && y.IsUserStatusNull )
				{
					return 0;
				}
					
				if( x.IsUserStatusNull )
				{
					return -1;
				}
					
				if( y.IsUserStatusNull )
				{
					return 1;
				}
					
				return x.UserStatus.CompareTo( y.UserStatus );
					
			}
		}

		//
		// Reference to original collection
		//
		protected PBXPhoneBookPrimaryCollection m_OrigCollection;

		//
		// Sorting stuff:
		//
		PropertyDescriptor m_SortPropertyDescriptor;
		ListSortDirection m_SortDirection;

		public PBXPhoneBookEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		internal PBXPhoneBookEntrySortableCollection( PBXPhoneBookPrimaryCollection EntryCollection )
		{
			m_OrigCollection = EntryCollection;
			this.FillFromPrimaryCollection();
		}

		#region IBindingList interface implementation
		public bool AllowEdit
		{
			get { return true;}
		}
		public bool AllowNew
		{
			get { return true;}
		}
		public bool AllowRemove
		{
			get { return true;}
		}
		public bool IsSorted
		{
			// Always reports sorted, even when no sort property is set.
			get { return true;}
		}
		public ListSortDirection SortDirection
		{
			get { return m_SortDirection;}
		}
		public PropertyDescriptor SortProperty
		{
			get { return m_SortPropertyDescriptor;}
		}
		public bool SupportsChangeNotification
		{
			// No change events are raised for Add or Remove; only ApplySort and RemoveSort raise
			// the Reset event.
			get { return false;}
		}
		public bool SupportsSearching
		{
			get { return false;}
		}
		public bool SupportsSorting
		{
			get { return true;}
		}
		#endregion

		#region Basic useful operations

		/// <summary>
		/// Clears this list first, so any sort or local edit is lost; with no source collection it
		/// stays empty.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			//Remove all items:
			this.Clear();
			if(m_OrigCollection == null)
				return;

			//Fill with items from origianal collection:
			for(int i=0;i<m_OrigCollection.Count;i++)
				this.Add(m_OrigCollection[i]);
		}

		//Sorting methods:
		public virtual void Sort( SortableAttributes sorting )
		{
			IComparer<PBXPhoneBookEntry> iComparer = null;
			if( sorting == SortableAttributes.UserID ) iComparer = new UserIDComparer();
			else if( sorting == SortableAttributes.Name ) iComparer = new NameComparer();
			else if( sorting == SortableAttributes.Number ) iComparer = new NumberComparer();
			else if( sorting == SortableAttributes.Hide ) iComparer = new HideComparer();
			else if( sorting == SortableAttributes.Editable ) iComparer = new EditableComparer();
			else if( sorting == SortableAttributes.Description ) iComparer = new DescriptionComparer();
			else if( sorting == SortableAttributes.EditableEntryID ) iComparer = new EditableEntryIDComparer();
			else if( sorting == SortableAttributes.UserStatus ) iComparer = new UserStatusComparer();

			// List.Sort is not stable, so entries with equal keys may change their relative order.
			base.Sort( iComparer );
		}
		#endregion

		#region IBindingList Members

		protected virtual void OnListChanged( ListChangedEventArgs ev )
		{
			if( onListChanged != null )
			{
				onListChanged( (this), ev);
			}
		}		
		private ListChangedEventHandler onListChanged;
        	
		event ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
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
        	
		//----
		//It's useful to have this reset event variable here:
		//If we return it to the event handler, the BindingSource will re-read the all source and use any
		//underlying filter. If we return this as part of Add, Remove or any other event, even if we have a filter,
		//this will be incorrect. The only way to force BindingSource to refresh with underlying filter is to return
		//Reset as the event type.
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs( ListChangedType.Reset, -1 );
		//----

		//
		//The actual sorting implementation: description:
		//When user clicks on the specific column header, then the following actions are performed:
		//ApplySort() method to apply the new Sorting rules.
		//OnListChanged to notify binding target about the change.
		//Then the BindingSource will retrieve the SortProperty, SortDirection, IsSorted properties and
		//then call ApplySort() this object again.
		//

		private void ApplySort()
		{
			//When one removes the sorting on a header by clicking on the third time, then this switches to the
			//FillFromPrimaryCollection to reload the original collection.
			if(m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
				return;
			}

			// Matches the grid column's property name against the enum names; a property with no
			// matching name leaves the order unchanged.
			foreach( SortableAttributes sorting in System.Enum.GetValues(typeof(SortableAttributes)) ) 
			{
				if( m_SortPropertyDescriptor.Name.Equals(sorting.ToString()) )
				{
					Sort( sorting );
					if(m_SortDirection == ListSortDirection.Descending)
					{
						// Descending order is made by reversing the ascending sort, so null fields
						// end up last.
						this.Reverse();
					}
					break;
				}
			}
		}
        	
		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}
        	
		public object AddNew()
		{
			// The new entry is added only to this list, not to the primary collection.
			PBXPhoneBookEntry newEntry = new PBXPhoneBookEntry( );
			this.Add( newEntry );
			return newEntry;
		}
        	
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			this.m_SortPropertyDescriptor = property;
			this.m_SortDirection = direction;
			this.ApplySort();
			
			// A Reset event makes the BindingSource read the whole list again, which is needed
			// after reordering.
			this.OnListChanged( m_ResetEvent );
		}
        	
		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}
        	
		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}
        	
		public void RemoveSort()
		{
			// A null sort property makes ApplySort reload the original order from the primary
			// collection.
			this.m_SortPropertyDescriptor = null;
			ApplySort();
			this.OnListChanged( m_ResetEvent );
		}
        		
		#endregion
	}
}
