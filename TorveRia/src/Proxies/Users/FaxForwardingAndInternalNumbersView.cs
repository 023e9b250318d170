using System;

namespace TorveRia.Proxies.Users
{
#region FaxForwardingEntrySortableCollection
	/// <summary>
	/// Sortable collection of FaxForwardingEntry objects.
	/// </summary>
	public class FaxForwardingEntrySortableCollection : System.Collections.Generic.List<FaxForwardingEntry>, System.ComponentModel.IBindingList
	{
		/// <summary>
		/// The originating collection.
		/// </summary>
		protected FaxForwardingEntryCollection m_OrigCollection;
		System.ComponentModel.ListSortDirection m_SortDirection;
		System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
		/// <summary>
		/// One reset argument object is shared by every ListChanged notification; the -1 index
		/// means no single item is meant.
		/// </summary>
		System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset,-1);
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public FaxForwardingEntrySortableCollection() 
		{
			// With no originating collection, removing the sort empties the list instead of
			// restoring an earlier order.
			m_OrigCollection = null;
		}

		/// <summary>
		/// Constructor which takes primary collection as parameter.
		/// </summary>
		/// <param name="EntryCollection"></param>
		internal FaxForwardingEntrySortableCollection(FaxForwardingEntryCollection EntryCollection) 
		{	
			// The originating collection is kept so that RemoveSort can later restore its order.
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}

		#region Properties
		/// <summary>
		/// Editing is always allowed.
		/// </summary>
		public bool AllowEdit
		{
			get { return true; }
		}

		/// <summary>
		/// Adding new entries is always allowed.
		/// </summary>
		public bool AllowNew
		{
			get { return true; }
		}

		/// <summary>
		/// Removing is always allowed.
		/// </summary>
		public bool AllowRemove
		{
			get { return true;}
		}

		/// <summary>
		/// Collection is always sorted.
		/// </summary>
		public bool IsSorted
		{
			// This reports true whether or not a sort has been applied.
			get{ return true;}
		}

		/// <summary>
		/// Sort order.
		/// </summary>
		public System.ComponentModel.ListSortDirection SortDirection
		{
			get{ return m_SortDirection;}
		}

		/// <summary>
		/// Sort property.
		/// </summary>
		public System.ComponentModel.PropertyDescriptor SortProperty
		{
			get {		                    
				return m_SortPropertyDescriptor;
			}
		}

		/// <summary>
		/// Change notification.
		/// </summary>
		public bool SupportsChangeNotification
		{
			// Binding clients get no per-item change events; only ApplySort and RemoveSort raise
			// ListChanged.
			get{ return false;}
		}

		/// <summary>
		/// Searching is not supported.
		/// </summary>
		public bool SupportsSearching
		{
			get{ return false;}
		}

		/// <summary>
		/// Sorting is always supported.
		/// </summary>
		public bool SupportsSorting
		{
			get { return true;}
		}
		#endregion Properties
		
		#region Methods
		/// <summary>
		/// Fills the collection from the internal originating collection.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			// Clearing first keeps the list from holding duplicates when this is called again
			// after the originating collection has changed.
			Clear();

			// Without an originating collection the list is simply left empty.
			if(m_OrigCollection == null)
				return ;

			for (int i = 0; i < m_OrigCollection.Count; i++)
				Add(m_OrigCollection[i]);
		}

		/// <summary>
		/// Calls the sort method according to the property.
		/// </summary>
		/// <param name="sorting">The property for sorting.</param>
		public virtual void Sort(SortableAttributes sorting)
		{
			// The comparer stays null when the value matches none of the listed attributes.
			System.Collections.Generic.IComparer<FaxForwardingEntry> comparer = null;

			if( sorting == SortableAttributes.FaxForwardingID)
				comparer = new FaxForwardingIDComparer();
			else if( sorting == SortableAttributes.UserID)
				comparer = new UserIDComparer();
			else if( sorting == SortableAttributes.Type)
				comparer = new TypeComparer();
			else if( sorting == SortableAttributes.Address)
				comparer = new AddressComparer();
			else if( sorting == SortableAttributes.Data)
				comparer = new DataComparer();
			Sort(comparer);
		}

		private void ApplySort ()
		{       
			// A null descriptor is how RemoveSort asks for the unsorted state; the list is rebuilt
			// from the originating collection rather than re-sorted.
			if (m_SortPropertyDescriptor == null)
			{
				// populate back to original state (i.e. unsorted)
				FillFromPrimaryCollection();
				return;
			}
                         
			// Matching goes by the descriptor's Name against the enum member names, so a property
			// such as "Address" maps to SortableAttributes.Address; a name that matches no member
			// leaves the list in its current order, and no exception is raised.
			for (SortableAttributes i=SortableAttributes.FaxForwardingID; i <= SortableAttributes.Data; i++)
			{ 
				if (m_SortPropertyDescriptor.Name.Equals(i.ToString()))
				{
					Sort (i);
					// Descending order is produced by sorting ascending and then reversing, so
					// entries that compare equal also come out in reversed order, and null values,
					// which sort first ascending, end up last.
					if (m_SortDirection == System.ComponentModel.ListSortDirection.Descending)
					{
						Reverse();
					}
					break;
				}
			}
		}
		#endregion
		
		#region Enums
		/// <summary>
		/// Columns used for sorting purposes
		/// </summary>
		public enum SortableAttributes
		{
			FaxForwardingID,
			UserID,
			Type,
			Address,
			Data
		}
		#endregion enums

		#region Events
		event System.ComponentModel.ListChangedEventHandler onListChanged;
		/// <summary>
		/// Implemented explicitly, so this event is only reachable through the IBindingList
		/// interface.
		/// </summary>
		event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged 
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
		/// Raises the ListChanged event.
		/// </summary>
		/// <param name="ev"></param>
		protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev)
		{
			if (onListChanged != null)
			{
				onListChanged(this, ev);
			}
		}
		#endregion events
		
		#region IBindingList Members
		/// <summary>
		/// Not supported.
		/// </summary>
		/// <param name="property"></param>
		public void AddIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new System.NotSupportedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Adds a new entry to the collection.
		/// </summary>		
		/// <returns></returns>
		public object AddNew()
		{
		    FaxForwardingEntry entry = new FaxForwardingEntry();
            // The new entry is appended at the end and is not placed by the current sort until
            // ApplySort runs again.
            Add(entry);
            return entry;
		}

		/// <summary>
		/// Applies the given sort.
		/// </summary>
		/// <param name="property"></param>
		/// <param name="direction"></param>
		public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
		{
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort ();

			// Bound controls are told to reload the whole list, because sorting moves every item
			// and per-item notifications would not describe the change.
			OnListChanged(m_ResetEvent);
		}

		/// <summary>
		/// Not supported.
		/// </summary>
		/// <param name="property"></param>
		/// <param name="key"></param>
		/// <returns></returns>
		public int Find(System.ComponentModel.PropertyDescriptor property, object key)
		{
			throw new System.NotSupportedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Not supported.
		/// </summary>
		/// <param name="property"></param>
		public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new System.NotSupportedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Restores the original state of primary collection.
		/// </summary>
		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;
			ApplySort ();
            
			// A reset is raised here too, since rebuilding from the originating collection
			// replaces every item.
			OnListChanged(m_ResetEvent);
		}
		#endregion
		
		#region Comparer classes
		/// <summary>
		/// Comparer
		/// </summary>
		public class FaxForwardingIDComparer : System.Collections.Generic.Comparer<FaxForwardingEntry>
		{
			/// <summary>
			/// Compares table entries by specific property.
			/// </summary>
			/// <param name="x"></param>
			/// <param name="y"></param>
			/// <returns></returns>
			public override int Compare(FaxForwardingEntry x, FaxForwardingEntry y)
			{
				// Null values order before any non-null value, and two nulls are equal, so entries
				// with no value collect at the front of an ascending sort.
				if(x.IsFaxForwardingIDNull && y.IsFaxForwardingIDNull )
					return 0;
				
				if(x.IsFaxForwardingIDNull)
					return -1;
				
				if(y.IsFaxForwardingIDNull)
					return 1;
				
				return x.FaxForwardingID.CompareTo(y.FaxForwardingID);
				
			}
		}

		/// <summary>
		/// Comparer
		/// </summary>
		public class UserIDComparer : System.Collections.Generic.Comparer<FaxForwardingEntry>
		{
			/// <summary>
			/// Compares table entries by specific property.
			/// </summary>
			/// <param name="x"></param>
			/// <param name="y"></param>
			/// <returns></returns>
			public override int Compare(FaxForwardingEntry x, FaxForwardingEntry y)
			{
				// Nulls first, as in the other comparers; two null user IDs count as equal.
				if(x.IsUserIDNull && y.IsUserIDNull )
					return 0;
				
				if(x.IsUserIDNull)
					return -1;
				
				if(y.IsUserIDNull)
					return 1;
				
				return x.UserID.CompareTo(y.UserID);
				
			}
		}

		/// <summary>
		/// Comparer
		/// </summary>
		public class TypeComparer : System.Collections.Generic.Comparer<FaxForwardingEntry>
		{
			/// <summary>
			/// Compares table entries by specific property.
			/// </summary>
			/// <param name="x"></param>
			/// <param name="y"></param>
			/// <returns></returns>
			public override int Compare(FaxForwardingEntry x, FaxForwardingEntry y)
			{
				// Nulls first, as in the other comparers; two null types count as equal.
				if(x.IsTypeNull && y.IsTypeNull )
					return 0;
				
				if(x.IsTypeNull)
					return -1;
				
				if(y.IsTypeNull)
					return 1;
				
				return x.Type.CompareTo(y.Type);
				
			}
		}

		/// <summary>
		/// Comparer
		/// </summary>
		public class AddressComparer : System.Collections.Generic.Comparer<FaxForwardingEntry>
		{
			/// <summary>
			/// Compares table entries by specific property.
			/// </summary>
			/// <param name="x"></param>
			/// <param name="y"></param>
			/// <returns></returns>
			public override int Compare(FaxForwardingEntry x, FaxForwardingEntry y)
			{
				// Nulls first, as in the other comparers; two null addresses count as equal.
				if(x.IsAddressNull && y.IsAddressNull )
					return 0;
				
				if(x.IsAddressNull)
					return -1;
				
				if(y.IsAddressNull)
					return 1;
				
				return x.Address.CompareTo(y.Address);
				
			}
		}

		/// <summary>
		/// Comparer
		/// </summary>
		public class DataComparer : System.Collections.Generic.Comparer<FaxForwardingEntry>
		{
			/// <summary>
			/// Compares table entries by specific property.
			/// </summary>
			/// <param name="x"></param>
			/// <param name="y"></param>
			/// <returns></returns>
			public override int Compare(FaxForwardingEntry x, FaxForwardingEntry y)
			{
				// Nulls first, as in the other comparers; two null data values count as equal.
				if(x.IsDataNull && y.IsDataNull )
					return 0;
				
				if(x.IsDataNull)
					return -1;
				
				if(y.IsDataNull)
					return 1;
				
				return x.Data.CompareTo(y.Data);
				
			}
		}
		#endregion
	}
#endregion FaxForwardingEntrySortableCollection


#region InternalNumbersWithOwnersViewEntry
	/// <summary>
	/// Represents one database view entry.
	/// </summary>
	public class InternalNumbersWithOwnersViewEntry : SObject, System.IDisposable
	{
		#region ClassTraceInfo
		/// <summary>
		/// Class trace object.
		/// </summary>
		protected new static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.USER_TRACE, 
			typeof(InternalNumbersWithOwnersViewEntry) );
		#endregion
		
		#region Attributes
		internal TorveRia.WSUser.TInternalNumbersWithOwnersViewEnum.TInternalNumbersWithOwnersViewEntry m_TInternalNumbersWithOwnersViewEntry;
		#endregion
		
		#region Construction/destructing/disposing	
		/// <summary>
		/// Default constructor
		/// </summary>
		public InternalNumbersWithOwnersViewEntry()
		{			
			// The transport object must be set before the flags below, because they are written
			// through the field it fills.
			SetTransportObject(new TorveRia.WSUser.TInternalNumbersWithOwnersViewEnum.TInternalNumbersWithOwnersViewEntry());
			// A new entry starts with every column marked null, so ValidateNotNullMembers rejects
			// it until Number, Hide, OwnerName and IsFaxNumber have been set.
			m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null = true; 
			m_TInternalNumbersWithOwnersViewEntry.m_Number_Is_Null = true; 
			m_TInternalNumbersWithOwnersViewEntry.m_Hide_Is_Null = true; 
			m_TInternalNumbersWithOwnersViewEntry.m_OwnerID_Is_Null = true; 
			m_TInternalNumbersWithOwnersViewEntry.m_OwnerName_Is_Null = true; 
			m_TInternalNumbersWithOwnersViewEntry.m_IsGroup_Is_Null = true; 
			m_TInternalNumbersWithOwnersViewEntry.m_PublicNumberList_Is_Null = true; 
			m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber_Is_Null = true; 
			m_TInternalNumbersWithOwnersViewEntry.m_DataRowId = System.Guid.Empty;
			// Runs last so that default values can clear the null flags set above.
			SetDefaultValues();		
		}
		
		/// <summary>
		/// Primary constructor.
		/// </summary>		
		internal InternalNumbersWithOwnersViewEntry(TorveRia.WSUser.TInternalNumbersWithOwnersViewEnum.TInternalNumbersWithOwnersViewEntry TEntry)
		{
			// The given transport entry is stored by reference, so changes made through this entry
			// are seen by whoever holds that transport object.
			SetTransportObject(TEntry);
		}
		#endregion
		
		#region Properties
		internal virtual TorveRia.WSUser.TInternalNumbersWithOwnersViewEnum.TInternalNumbersWithOwnersViewEntry TInternalNumbersWithOwnersViewEntry
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry;
			}			
		}
		
		/// <summary>
		/// Gets the current proxy number.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				// Always 0 here.
				return 0;
			}
		}

		/// <summary>
		/// This attribute can not be null.
		/// </summary>
		public virtual int InternalNumberID
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the value of the attribute is DBNull in the database. 
		/// </summary>
		public virtual bool IsInternalNumberIDNull
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null;
			}
		}

		/// <summary>
		/// This attribute can not be null.
		/// </summary>
		public virtual string Number
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_Number;
			}
			// A null string is refused here; the setter always clears the null flag, so it cannot
			// be used to mark the column as null.
			set
			{
				// m_Number is not nullable
				if(value == null)
					throw new TorroTia.Exceptions.SBaseException( "Use SetNull() Method" );
		
				m_TInternalNumbersWithOwnersViewEntry.m_Number = value;
				m_TInternalNumbersWithOwnersViewEntry.m_Number_Is_Null = false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the value of the attribute is DBNull in the database. 
		/// </summary>
		public virtual bool IsNumberNull
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_Number_Is_Null;
			}
		}

		/// <summary>
		/// This attribute can not be null.
		/// </summary>
		public virtual bool Hide
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_Hide;
			}
			set
			{
				// Setting any value, false included, marks the column as not null.
				m_TInternalNumbersWithOwnersViewEntry.m_Hide = value;
				m_TInternalNumbersWithOwnersViewEntry.m_Hide_Is_Null = false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the value of the attribute is DBNull in the database. 
		/// </summary>
		public virtual bool IsHideNull
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_Hide_Is_Null;
			}
		}

		/// <summary>
		/// This attribute can not be null.
		/// </summary>
		public virtual int OwnerID
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_OwnerID;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the value of the attribute is DBNull in the database. 
		/// </summary>
		public virtual bool IsOwnerIDNull
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_OwnerID_Is_Null;
			}
		}

		/// <summary>
		/// This attribute can not be null.
		/// </summary>
		public virtual string OwnerName
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_OwnerName;
			}
			// A null string is refused here, as for Number; the setter always clears the null
			// flag.
			set
			{
				// m_OwnerName is not nullable
				if(value == null)
					throw new TorroTia.Exceptions.SBaseException( "Use SetNull() Method" );
		
				m_TInternalNumbersWithOwnersViewEntry.m_OwnerName = value;
				m_TInternalNumbersWithOwnersViewEntry.m_OwnerName_Is_Null = false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the value of the attribute is DBNull in the database. 
		/// </summary>
		public virtual bool IsOwnerNameNull
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_OwnerName_Is_Null;
			}
		}

		/// <summary>
		/// This attribute can not be null.
		/// </summary>
		public virtual bool IsGroup
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_IsGroup;
			}
		}
		/// <summary>
		/// Gets a value indicating whether the value of the attribute is DBNull in the database. 
		/// </summary>
		public virtual bool IsIsGroupNull
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_IsGroup_Is_Null;
			}
		}

		/// <summary>
		/// This attribute can not be null.
		/// </summary>
		public virtual string PublicNumberList
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_PublicNumberList;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the value of the attribute is DBNull in the database. 
		/// </summary>
		public virtual bool IsPublicNumberListNull
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_PublicNumberList_Is_Null;
			}
		}

		/// <summary>
		/// This attribute can not be null.
		/// </summary>
		public virtual bool IsFaxNumber
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber;
			}
			set
			{
				// Setting any value, false included, marks the column as not null.
				m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber = value;
				m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber_Is_Null = false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the value of the attribute is DBNull in the database. 
		/// </summary>
		public virtual bool IsIsFaxNumberNull
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber_Is_Null;
			}
		}
		#endregion
		#region Methods

		/// <summary>
		/// Sets the internal transport object of the entry.
		/// </summary>
		/// <param name="TEntry"></param>
		internal virtual void SetTransportObject(TorveRia.WSUser.TInternalNumbersWithOwnersViewEnum.TInternalNumbersWithOwnersViewEntry TEntry)
		{
			m_TInternalNumbersWithOwnersViewEntry = TEntry;
		}

		/// <summary>
		/// Copies data from the given entry to current.
		/// </summary>
		/// <param name="entry"></param>
		public virtual void ApplyData(InternalNumbersWithOwnersViewEntry entry)
		{
			// apply non primary key data, null members, and non-null members to current entry 

			m_TInternalNumbersWithOwnersViewEntry.m_Number_Is_Null = entry.m_TInternalNumbersWithOwnersViewEntry.m_Number_Is_Null; 
			// The null flag and the value are copied together, so a null column in the source also
			// becomes null here.
			m_TInternalNumbersWithOwnersViewEntry.m_Number = entry.m_TInternalNumbersWithOwnersViewEntry.m_Number; 
			m_TInternalNumbersWithOwnersViewEntry.m_Hide_Is_Null = entry.m_TInternalNumbersWithOwnersViewEntry.m_Hide_Is_Null; 
			m_TInternalNumbersWithOwnersViewEntry.m_Hide = entry.m_TInternalNumbersWithOwnersViewEntry.m_Hide; 
			m_TInternalNumbersWithOwnersViewEntry.m_OwnerName_Is_Null = entry.m_TInternalNumbersWithOwnersViewEntry.m_OwnerName_Is_Null; 
			m_TInternalNumbersWithOwnersViewEntry.m_OwnerName = entry.m_TInternalNumbersWithOwnersViewEntry.m_OwnerName; 
			m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber_Is_Null = entry.m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber_Is_Null; 
			// InternalNumberID, OwnerID, IsGroup and PublicNumberList are not copied, so the
			// target keeps its own key and its own read-only values.
			m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber = entry.m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber; 
		}

		/// <summary>
		/// Checks if not null columns are valid.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			// check attributes of object against not null constraints of database columns respectively

			if (m_TInternalNumbersWithOwnersViewEntry.m_Number_Is_Null)
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.ERR_IS_NULL_ATTRIB, new Object[]{"Number"});
			// Checks run in a fixed order and stop at the first null column, so the exception
			// names only one attribute even when several are null.
			if (m_TInternalNumbersWithOwnersViewEntry.m_Hide_Is_Null)
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.ERR_IS_NULL_ATTRIB, new Object[]{"Hide"});
			if (m_TInternalNumbersWithOwnersViewEntry.m_OwnerName_Is_Null)
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.ERR_IS_NULL_ATTRIB, new Object[]{"OwnerName"});
			if (m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber_Is_Null)
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.ERR_IS_NULL_ATTRIB, new Object[]{"IsFaxNumber"});
		}

		/// <summary>
		/// Sets the default values to all members for the new entry.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}

		/// <summary>
		/// Returns class data as string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// The text is the internal number ID alone; when it is null, the SObjectID value is
			// used instead.
			string result = "";
			if(m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null)
				result += SObjectID.ToString();
			else
				result += m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID.ToString();
			return result;
		}
		
		/// <summary>
		/// Deep copy of the object.
		/// </summary>
		/// <returns></returns>
		public virtual InternalNumbersWithOwnersViewEntry Clone() 
		{
			// The copy starts from the default constructor, so its data row id is Guid.Empty,
			// because that field is not copied below.
			InternalNumbersWithOwnersViewEntry newObj = new InternalNumbersWithOwnersViewEntry();
			// Every column and its null flag are copied, including the key and the read-only
			// columns that ApplyData leaves out.
			newObj.m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null = this.m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null;
			newObj.m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID = this.m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID;
			newObj.m_TInternalNumbersWithOwnersViewEntry.m_Number_Is_Null = this.m_TInternalNumbersWithOwnersViewEntry.m_Number_Is_Null;
			newObj.m_TInternalNumbersWithOwnersViewEntry.m_Number = this.m_TInternalNumbersWithOwnersViewEntry.m_Number;
			newObj.m_TInternalNumbersWithOwnersViewEntry.m_Hide_Is_Null = this.m_TInternalNumbersWithOwnersViewEntry.m_Hide_Is_Null;
			newObj.m_TInternalNumbersWithOwnersViewEntry.m_Hide = this.m_TInternalNumbersWithOwnersViewEntry.m_Hide;
			newObj.m_TInternalNumbersWithOwnersViewEntry.m_OwnerID_Is_Null = this.m_TInternalNumbersWithOwnersViewEntry.m_OwnerID_Is_Null;
			newObj.m_TInternalNumbersWithOwnersViewEntry.m_OwnerID = this.m_TInternalNumbersWithOwnersViewEntry.m_OwnerID;
			newObj.m_TInternalNumbersWithOwnersViewEntry.m_OwnerName_Is_Null = this.m_TInternalNumbersWithOwnersViewEntry.m_OwnerName_Is_Null;
			newObj.m_TInternalNumbersWithOwnersViewEntry.m_OwnerName = this.m_TInternalNumbersWithOwnersViewEntry.m_OwnerName;
			newObj.m_TInternalNumbersWithOwnersViewEntry.m_IsGroup_Is_Null = this.m_TInternalNumbersWithOwnersViewEntry.m_IsGroup_Is_Null;
			newObj.m_TInternalNumbersWithOwnersViewEntry.m_IsGroup = this.m_TInternalNumbersWithOwnersViewEntry.m_IsGroup;
			newObj.m_TInternalNumbersWithOwnersViewEntry.m_PublicNumberList_Is_Null = this.m_TInternalNumbersWithOwnersViewEntry.m_PublicNumberList_Is_Null;
			newObj.m_TInternalNumbersWithOwnersViewEntry.m_PublicNumberList = this.m_TInternalNumbersWithOwnersViewEntry.m_PublicNumberList;
			newObj.m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber_Is_Null = this.m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber_Is_Null;
			newObj.m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber = this.m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber;
			return newObj;
		}
		
		/// <summary>
		/// Verbose entry data.
		/// </summary>
		/// <returns></returns>
		public virtual string Verbose()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();

			// Null columns are written as "DBNULL" instead of reading the stored value; for
			// example, a null Number with Hide set to true gives "Number: DBNULL" and then "Hide:
			// True".
			if(m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null)
				builder.AppendLine("InternalNumberID: DBNULL");
			else
				builder.AppendLine("InternalNumberID: " + m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID.ToString());
			if(m_TInternalNumbersWithOwnersViewEntry.m_Number_Is_Null)
				builder.AppendLine("Number: DBNULL");
			else
				builder.AppendLine("Number: " + m_TInternalNumbersWithOwnersViewEntry.m_Number.ToString());
			if(m_TInternalNumbersWithOwnersViewEntry.m_Hide_Is_Null)
				builder.AppendLine("Hide: DBNULL");
			else
				builder.AppendLine("Hide: " + m_TInternalNumbersWithOwnersViewEntry.m_Hide.ToString());
			if(m_TInternalNumbersWithOwnersViewEntry.m_OwnerID_Is_Null)
				builder.AppendLine("OwnerID: DBNULL");
			else
				builder.AppendLine("OwnerID: " + m_TInternalNumbersWithOwnersViewEntry.m_OwnerID.ToString());
			if(m_TInternalNumbersWithOwnersViewEntry.m_OwnerName_Is_Null)
				builder.AppendLine("OwnerName: DBNULL");
			else
				builder.AppendLine("OwnerName: " + m_TInternalNumbersWithOwnersViewEntry.m_OwnerName.ToString());
			if(m_TInternalNumbersWithOwnersViewEntry.m_IsGroup_Is_Null)
				builder.AppendLine("IsGroup: DBNULL");
			else
				builder.AppendLine("IsGroup: " + m_TInternalNumbersWithOwnersViewEntry.m_IsGroup.ToString());
			if(m_TInternalNumbersWithOwnersViewEntry.m_PublicNumberList_Is_Null)
				builder.AppendLine("PublicNumberList: DBNULL");
			else
				builder.AppendLine("PublicNumberList: " + m_TInternalNumbersWithOwnersViewEntry.m_PublicNumberList.ToString());
			if(m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber_Is_Null)
				builder.AppendLine("IsFaxNumber: DBNULL");
			else
				builder.AppendLine("IsFaxNumber: " + m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber.ToString());
			return builder.ToString();
		}
		#endregion

		#region Disposing
		/// <summary>
		/// Clears all members.
		/// </summary>
		public virtual void Dispose()
		{
			// Only the data row id is reset; the column values and null flags stay as they were.
			m_TInternalNumbersWithOwnersViewEntry.m_DataRowId = System.Guid.Empty;
		}
		#endregion
	}
#endregion InternalNumbersWithOwnersViewEntry


#region InternalNumbersWithOwnersViewPrimaryCollection
	/// <summary>
	/// Collection of entries from the InternalNumbersWithOwnersView table.
	/// </summary>
	public class InternalNumbersWithOwnersViewPrimaryCollection : SArrayListFacade
	{
		
		#region ClassTraceInfo
		/// <summary>
		/// Class trace object.
		/// </summary>
		protected new static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.USER_TRACE, 
			typeof(InternalNumbersWithOwnersViewPrimaryCollection) );
		#endregion
			
		#region Attributes
		internal bool          valid;		
		#endregion
		#region Construction/destructing/disposing
		/// <summary>
		/// Default constructor
		/// </summary>
		public InternalNumbersWithOwnersViewPrimaryCollection()
		{
			// Only the constructor that takes transport entries marks the collection valid.
			valid = false;			
		}		

		/// <summary>
		/// Internal collection constructor.
		/// </summary>
		/// <param name="tEntries"></param>
		internal InternalNumbersWithOwnersViewPrimaryCollection(TorveRia.WSUser.TInternalNumbersWithOwnersViewEnum.TInternalNumbersWithOwnersViewEntry[] tEntries)
		{	
			// Each transport entry is wrapped in a new view entry, in array order.
			for(int i= 0; i< tEntries.Length; i++)
				this.Add(new InternalNumbersWithOwnersViewEntry(tEntries[i]));

			// Set only after every entry has been added.
			valid = true;
		}

		/// <summary>
		/// Collection constructor.
		/// </summary>
		/// <param name="sync">If true collection is synchronized.</param>
		public InternalNumbersWithOwnersViewPrimaryCollection(bool sync) :
		base(sync)
		{
			valid = false;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the current proxy number.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns a value indicating if the collection is valid.
		/// </summary>
		public virtual bool Valid{get	{ return valid;}	}			   
		
		/// <summary>
		/// Gets an Entry from the Collection.
		/// </summary>
		public virtual InternalNumbersWithOwnersViewEntry this[int Index]
		{		
			get
			{						
				// The stored item is cast to InternalNumbersWithOwnersViewEntry when it is read.
				return (InternalNumbersWithOwnersViewEntry)this.getItem(Index);
			}
			set
			{
				this.setItem(Index, value);
			}
		}
		#endregion

		#region Collection working methods

		/// <summary>
		/// Takes an InternalNumbersWithOwnersViewEntry object as parameter and removes it from the collection.
		/// </summary>
		/// <param name="entry">Represents the object which has to be removed.</param>
		public virtual void Remove(InternalNumbersWithOwnersViewEntry entry)
		{
			base.Remove(entry);						
		}

		/// <summary>
		/// Takes an InternalNumbersWithOwnersViewEntry object as parameter and adds it to the collection.
		/// </summary>
		/// <param name="entry">Represents the object which should be added.</param>
		public virtual void Add(InternalNumbersWithOwnersViewEntry entry)
		{
			
			base.Add(entry);			
		}

		/// <summary>
		/// Add collection
		/// </summary>
		/// <param name="Collection"></param>
		public virtual void Add(InternalNumbersWithOwnersViewPrimaryCollection Collection)
		{
			// Entries are appended one at a time through Add, so the same objects become shared by
			// both collections.
			for(int lcv=0; lcv<Collection.Count; lcv++)
				this.Add(Collection[lcv]);			
		}
		
		/// <summary>
		/// Returns a sortable collection of the current list.
		/// </summary>
		/// <returns></returns>
		public virtual InternalNumbersWithOwnersViewEntrySortableCollection CreateSortableFilterCollection()
		{
			// The sortable collection is given this collection as its origin, so RemoveSort on it
			// returns to this order.
			return new InternalNumbersWithOwnersViewEntrySortableCollection(this);
		}
		/// <summary>
		/// Returns the entry with the given values.
		/// </summary>
		public virtual InternalNumbersWithOwnersViewEntry GetObjectByPrimaryKey(int InternalNumberID)
		{
			// The lookup key is the ID's decimal text; for example, the ID 42 gives the key "42".
			string key = "";
			key += InternalNumberID.ToString();
			return (InternalNumbersWithOwnersViewEntry) this.GetObjectByKey(key);			
		}

		/// <summary>
		/// Checks if an entry with the given key value is in the collection
		/// </summary>
		public virtual bool ContainsObjectByPrimaryKey(int InternalNumberID)
		{
			// Builds the same key as GetObjectByPrimaryKey, so both methods look up entries the
			// same way.
			string key = "";
			key += InternalNumberID.ToString();
			return this.ContainsObjectByKey(key);			
		}

		/// <summary>
		/// Adds an entry to all the key dictionaries
		/// </summary>
		internal override void AddToKeyDictionaries(object entry)
		{
			#pragma warning disable 
			InternalNumbersWithOwnersViewEntry tEntry = (InternalNumbersWithOwnersViewEntry)entry;
		}

		/// <summary>
		/// Removes an entry from all the key dictionaries
		/// </summary>
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			#pragma warning disable 
			InternalNumbersWithOwnersViewEntry tEntry = (InternalNumbersWithOwnersViewEntry)entry;
		}

		/// <summary>
		/// Clears all key dictionaries.
		/// </summary>
		internal override void ClearKeyDictionaries()
		{
		}
		#endregion
	}
#endregion InternalNumbersWithOwnersViewPrimaryCollection
}
