namespace TorveRia.Proxies.Admin
{
	using System;
	using System.ServiceModel;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using TorveRia.WSAdminFacade;

	/// <summary>
	/// Extends a generic list with sortable/bindable functionality.
	///
	/// Use it as a sortable datasource for gui databinding.
	///
	/// This container gives you a sortable, bindable collection.
	/// This is what you need when you want to sort a collection for
	/// displaying it in datagrids.
	/// 
	/// Use PrimaryCollection to sort and work on data.
	/// </summary>
	///
	/// <remarks>
	/// </remarks>
	public class AdminUserEntrySortableCollection: List<AdminUserEntry>, IBindingList, IList, ICollection, IEnumerable
	{
		#region Class-members
		/// <summary>
		/// This stays null when the parameterless constructor is used, and then
		/// FillFromPrimaryCollection simply empties the list.
		/// </summary>
		protected AdminUserPrimaryCollection m_OrigCollection;

		private PropertyDescriptor m_SortPropertyDescriptor;
		private ListSortDirection m_SortDirection;
		private ListChangedEventHandler onListChanged;
		/// <summary>
		/// One reset event instance is reused for every sort notification, since it carries no
		/// per-call data.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset,-1);

		#region IBindingList Members

		/// <summary>
		/// This event should be called whenever the array is changed
		/// (and how this should be done exactly is not very well documented).
		/// </summary>
		/// 
		event ListChangedEventHandler IBindingList.ListChanged
		{

			add
			{
				// The event is implemented explicitly, so handlers are only reachable through
				// IBindingList, which is how the grid binds.
				onListChanged += value;
			}
			remove
			{
				onListChanged -= value;
			}
		}
		#endregion

		#region enums

		/// <summary>
		/// This enum stores all sortable attributes
		///	
		/// DO NOT CHANGE THE ORDER OF THE ITEMS!
		/// The order is hardcoded in the restore functionality of the
		/// filter container and on setting the default sorting on form load!
		/// 
		///   
		/// </summary>
		public enum SortableAttributes
		{
			/// <summary>
			/// ApplySort loops from AdminUserID to AdminProfileID, so new members must go between
			/// these two or the loop bounds must change. Names must match the entry's property
			/// names exactly.
			/// </summary>
			AdminUserID,
			WindowsIdentitiy,
			SID,
			AdminProfileID,
		}
		#endregion
		#endregion

		#region Constructors / Destructors / Initialization
		/// <summary>
		/// Constructor for creating an empty sortable collection.
		/// This collection isn't filled!   
		/// </summary>
		public AdminUserEntrySortableCollection()
			: base()
		{
			this.m_OrigCollection = null;
		}


		/// <summary>
		/// This constructor is used internally from the primary collection
		/// in CreateSortableFilterCollection().
		/// 
		/// That's the constructor that returns a valid collection (filled with entries).   
		/// </summary> 
		internal AdminUserEntrySortableCollection( AdminUserPrimaryCollection EntryCollection )
			: base()

		{
			this.m_OrigCollection = EntryCollection;
			// The list takes the same entry objects as the primary collection, so edits in a grid
			// change those entries directly.
			this.FillFromPrimaryCollection();
		}

		#endregion

		#region Properties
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
				// Always reports true, even before any ApplySort call.
				return true;
			}
		}

		public ListSortDirection SortDirection
		{
			get
			{
				return this.m_SortDirection;
			}
		}

		public PropertyDescriptor SortProperty
		{
			get
			{
				return this.m_SortPropertyDescriptor;
			}
		}

		public bool SupportsChangeNotification
		{
			get
			{
				// Returns false because edits to entries raise no ListChanged event; only
				// ApplySort and RemoveSort raise a reset.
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
		#endregion

		#region SortableCollection-Methods
		public virtual void FillFromPrimaryCollection()
		{

			// The list is cleared first, so refilling discards any sort order and any entries
			// added only here, such as those from AddNew.
			this.Clear();
			if ( this.m_OrigCollection == null )
			{
				return;
			}
			for ( int i = 0; i < this.m_OrigCollection.Count; i++ )
			{
				this.Add( this.m_OrigCollection[i] );
			}
		}


		/// <summary>
		/// Sortes the data by a sorting property.
		/// </summary> 
		public virtual void Sort( AdminUserEntrySortableCollection.SortableAttributes sorting )
		{
			// An enum value without a matching branch leaves this null, and List.Sort then uses
			// Comparer<AdminUserEntry>.Default.
			IComparer<AdminUserEntry> comparer = null;
			if ( sorting == AdminUserEntrySortableCollection.SortableAttributes.AdminUserID )
			{
				comparer = new AdminUserIDComparer();
			}
			else if ( sorting == AdminUserEntrySortableCollection.SortableAttributes.WindowsIdentitiy )
			{
				comparer = new WindowsIdentitiyComparer();
			}
			else if ( sorting == AdminUserEntrySortableCollection.SortableAttributes.SID )
			{
				comparer = new SIDComparer();
			}
			else if ( sorting == AdminUserEntrySortableCollection.SortableAttributes.AdminProfileID )
			{
				comparer = new AdminProfileIDComparer();
			}
	
			// List.Sort is unstable, so entries with equal keys, including two nulls, may change
			// their relative order.
			base.Sort( comparer );
		}

		/// <summary>
		/// Is called whenever the collection is sorted or modified.
		/// </summary>
		protected virtual void OnListChanged( ListChangedEventArgs ev )
		{
			if ( this.onListChanged != null )
			{
				this.onListChanged( this, ev );
			}
		}

		/// <summary>
		/// This method is called from System Windows Forms when the sorting should be
		/// applied. Don't call it directly. Use <see cref="m_SortPropertyDescriptor">
		/// m_SortPropertyDescriptor</see> and
		/// <see cref="m_SortDirection">m_SortDirection</see> to set the sort properties
		/// instead!
		/// </summary>
		private void ApplySort()
		{
			// A null descriptor means RemoveSort was called; the original order is restored by
			// refilling from the primary collection.
			if ( this.m_SortPropertyDescriptor == null )
			{
				this.FillFromPrimaryCollection();
				return;
			}
			// loop through the sortableattributes enum and retrieve the propertyname
			// when the descriptors propertyname matches an attribute we can use that.
			AdminUserEntrySortableCollection.SortableAttributes attribute;
			for ( attribute = AdminUserEntrySortableCollection.SortableAttributes.AdminUserID;
				attribute <= AdminUserEntrySortableCollection.SortableAttributes.AdminProfileID; attribute++ )
			{
				// A property name that matches no enum member leaves the list unchanged.
				if ( this.m_SortPropertyDescriptor.Name.Equals( attribute.ToString() ) )
				{
					// when we got here, we got a matching sortableattribute
					this.Sort( attribute );

					// Descending order reverses the ascending result, so null entries end up last
					// instead of first.
					if ( this.m_SortDirection == ListSortDirection.Descending )
					{
						// we just sorted out ascending so lets just reverse it.
						// this is not "clean", but at least it works.
						this.Reverse();
					}

					break;
				}
			}
		}

		#region IBindingList
		public void AddIndex( PropertyDescriptor property )
		{

			throw new NotImplementedException( "The method or operation is not implemented." );
		}

		public object AddNew()
		{
			AdminUserEntry newEntry = new AdminUserEntry();
			// The new entry is added only to this list, not to the primary collection, and is lost
			// on the next refill.
			this.Add( newEntry );
			return newEntry;
		}

		public void ApplySort( PropertyDescriptor property, ListSortDirection direction )
		{
			this.m_SortPropertyDescriptor = property;
			this.m_SortDirection = direction;
			this.ApplySort();
			// The reset event tells bound grids to reload every row after the order changes.
			this.OnListChanged( this.m_ResetEvent );
		}

		public int Find( PropertyDescriptor property, object key )
		{
			throw new NotImplementedException( "The method or operation is not implemented." );
		}

		public void RemoveIndex( PropertyDescriptor property )
		{
			throw new NotImplementedException( "The method or operation is not implemented." );
		}

		public void RemoveSort()
		{
			// Clearing the descriptor makes ApplySort take the refill path.
			this.m_SortPropertyDescriptor = null;
			this.ApplySort();
			this.OnListChanged( this.m_ResetEvent );
		}
		#endregion
		#endregion


		#region Comparer classes
		/// <summary>
		/// Comparer for sorting sortable collection by AdminUserID
		/// </summary>
		public class AdminUserIDComparer: Comparer<AdminUserEntry>
		{
			/// <summary>
			/// Compares two objects. Objects are first checked on being null.
			/// </summary>
			/// <param name="x">Entry X</param>
			/// <param name="y">Entry Y</param>
			/// <returns>An integer comparable value</returns>
			public override int Compare(AdminUserEntry x, AdminUserEntry y)
			{
				// In every comparer a null value sorts before any real value, and two nulls
				// compare as equal.
				if (x.IsAdminUserIDNull && y.IsAdminUserIDNull)
				{
					return 0;
				}
				if (x.IsAdminUserIDNull)
				{
					return -1;
				}
				if (y.IsAdminUserIDNull)
				{
					return 1;
				}
				return x.AdminUserID.CompareTo(y.AdminUserID);
			}
		}

		/// <summary>
		/// Comparer for sorting sortable collection by WindowsIdentitiy
		/// </summary>
		public class WindowsIdentitiyComparer: Comparer<AdminUserEntry>
		{
			/// <summary>
			/// Compares two objects. Objects are first checked on being null.
			/// </summary>
			/// <param name="x">Entry X</param>
			/// <param name="y">Entry Y</param>
			/// <returns>An integer comparable value</returns>
			public override int Compare(AdminUserEntry x, AdminUserEntry y)
			{
				if (x.IsWindowsIdentitiyNull && y.IsWindowsIdentitiyNull)
				{
					return 0;
				}
				if (x.IsWindowsIdentitiyNull)
				{
					return -1;
				}
				if (y.IsWindowsIdentitiyNull)
				{
					return 1;
				}
				// String.CompareTo uses the current culture, so the order can differ between
				// machines.
				return x.WindowsIdentitiy.CompareTo(y.WindowsIdentitiy);
			}
		}

		/// <summary>
		/// Comparer for sorting sortable collection by SID
		/// </summary>
		public class SIDComparer: Comparer<AdminUserEntry>
		{
			/// <summary>
			/// Compares two objects. Objects are first checked on being null.
			/// </summary>
			/// <param name="x">Entry X</param>
			/// <param name="y">Entry Y</param>
			/// <returns>An integer comparable value</returns>
			public override int Compare(AdminUserEntry x, AdminUserEntry y)
			{
				if (x.IsSIDNull && y.IsSIDNull)
				{
					return 0;
				}
				if (x.IsSIDNull)
				{
					return -1;
				}
				if (y.IsSIDNull)
				{
					return 1;
				}
				return x.SID.CompareTo(y.SID);
			}
		}

		/// <summary>
		/// Comparer for sorting sortable collection by AdminProfileID
		/// </summary>
		public class AdminProfileIDComparer: Comparer<AdminUserEntry>
		{
			/// <summary>
			/// Compares two objects. Objects are first checked on being null.
			/// </summary>
			/// <param name="x">Entry X</param>
			/// <param name="y">Entry Y</param>
			/// <returns>An integer comparable value</returns>
			public override int Compare(AdminUserEntry x, AdminUserEntry y)
			{
				if (x.IsAdminProfileIDNull && y.IsAdminProfileIDNull)
				{
					return 0;
				}
				if (x.IsAdminProfileIDNull)
				{
					return -1;
				}
				if (y.IsAdminProfileIDNull)
				{
					return 1;
				}
				return x.AdminProfileID.CompareTo(y.AdminProfileID);
			}
		}
		#endregion
	}
}
