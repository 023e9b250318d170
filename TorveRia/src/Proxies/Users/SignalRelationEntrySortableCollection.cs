/*
 * A List<SignalRelationEntry> that also implements IBindingList, so a bound UI can sort it by
 * column. Its contents are copied, by index, from a SignalRelationEntryCollection held in
 * m_OrigCollection through FillFromPrimaryCollection. ApplySort(property, direction) stores the
 * descriptor and direction, then matches the descriptor's name against SortableAttributes. It
 * sorts with that column's comparer, reverses the list for descending, and raises a Reset
 * ListChanged event. RemoveSort clears the descriptor, which makes ApplySort refill the list from
 * the source collection in its original order. Every column comparer places entries whose value is
 * null before entries that have a value.
 */
namespace TorveRia.Proxies.Users
{
	#region USING

	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	#endregion


	/// <summary>
	/// This class is used to create a table containing the data for easy databinding and sorting
	/// </summary>
	public class  SignalRelationEntrySortableCollection : List<SignalRelationEntry>, IBindingList, IList, ICollection, IEnumerable
	{
		#region SORTABLE-ATTRIBUTES
		// Enum with Columns that are sortable
		public enum SortableAttributes { SigRelID,UserId,GroupId,Type,SignalToUserId,SignalToGroupId,SignalToSiteId,SiteId }
		#endregion
    #region SORTABLE CLASSES

    /// <summary>
    /// Orders entries by SigRelID. Two null values compare equal, a null value sorts before any set
    /// value (null vs 5 gives -1), and set values use their own CompareTo.
    /// </summary>
    public class SigRelIDComparer : Comparer<SignalRelationEntry>
    {
      public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
      {
        if (x.IsSigRelIDNull && y.IsSigRelIDNull) { return 0; }
        if (x.IsSigRelIDNull) { return -1; }
        if ( y.IsSigRelIDNull) { return 1; }
      
	    if (x.SigRelID != y.SigRelID) return x.SigRelID.CompareTo(y.SigRelID); 
        return 0;
      }

    };

    /// <summary>
    /// Same null-first ordering as SigRelIDComparer, keyed on UserId.
    /// </summary>
    public class UserIdComparer : Comparer<SignalRelationEntry>
    {
      public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
      {
        if (x.IsUserIdNull && y.IsUserIdNull) { return 0; }
        if (x.IsUserIdNull) { return -1; }
        if ( y.IsUserIdNull) { return 1; }
      
	    if (x.UserId != y.UserId) return x.UserId.CompareTo(y.UserId); 
        return 0;
      }

    };

    /// <summary>
    /// Same null-first ordering, keyed on GroupId.
    /// </summary>
    public class GroupIdComparer : Comparer<SignalRelationEntry>
    {
      public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
      {
        if (x.IsGroupIdNull && y.IsGroupIdNull) { return 0; }
        if (x.IsGroupIdNull) { return -1; }
        if ( y.IsGroupIdNull) { return 1; }
      
	    if (x.GroupId != y.GroupId) return x.GroupId.CompareTo(y.GroupId); 
        return 0;
      }

    };

    /// <summary>
    /// Same null-first ordering, keyed on Type.
    /// </summary>
    public class TypeComparer : Comparer<SignalRelationEntry>
    {
      public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
      {
        if (x.IsTypeNull && y.IsTypeNull) { return 0; }
        if (x.IsTypeNull) { return -1; }
        if ( y.IsTypeNull) { return 1; }
      
	    if (x.Type != y.Type) return x.Type.CompareTo(y.Type); 
        return 0;
      }

    };

    /// <summary>
    /// Same null-first ordering, keyed on SignalToUserId.
    /// </summary>
    public class SignalToUserIdComparer : Comparer<SignalRelationEntry>
    {
      public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
      {
        if (x.IsSignalToUserIdNull && y.IsSignalToUserIdNull) { return 0; }
        if (x.IsSignalToUserIdNull) { return -1; }
        if ( y.IsSignalToUserIdNull) { return 1; }
      
	    if (x.SignalToUserId != y.SignalToUserId) return x.SignalToUserId.CompareTo(y.SignalToUserId); 
        return 0;
      }

    };

    /// <summary>
    /// Same null-first ordering, keyed on SignalToGroupId.
    /// </summary>
    public class SignalToGroupIdComparer : Comparer<SignalRelationEntry>
    {
      public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
      {
        if (x.IsSignalToGroupIdNull && y.IsSignalToGroupIdNull) { return 0; }
        if (x.IsSignalToGroupIdNull) { return -1; }
        if ( y.IsSignalToGroupIdNull) { return 1; }
      
	    if (x.SignalToGroupId != y.SignalToGroupId) return x.SignalToGroupId.CompareTo(y.SignalToGroupId); 
        return 0;
      }

    };

    /// <summary>
    /// Same null-first ordering, keyed on SignalToSiteId.
    /// </summary>
    public class SignalToSiteIdComparer : Comparer<SignalRelationEntry>
    {
      public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
      {
        if (x.IsSignalToSiteIdNull && y.IsSignalToSiteIdNull) { return 0; }
        if (x.IsSignalToSiteIdNull) { return -1; }
        if ( y.IsSignalToSiteIdNull) { return 1; }
      
	    if (x.SignalToSiteId != y.SignalToSiteId) return x.SignalToSiteId.CompareTo(y.SignalToSiteId); 
        return 0;
      }

    };

    /// <summary>
    /// Same null-first ordering, keyed on SiteId.
    /// </summary>
    public class SiteIdComparer : Comparer<SignalRelationEntry>
    {
      public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
      {
        if (x.IsSiteIdNull && y.IsSiteIdNull) { return 0; }
        if (x.IsSiteIdNull) { return -1; }
        if ( y.IsSiteIdNull) { return 1; }
      
	    if (x.SiteId != y.SiteId) return x.SiteId.CompareTo(y.SiteId); 
        return 0;
      }

    };

		#endregion
		/// <summary>
		/// Source whose contents and order FillFromPrimaryCollection restores. It is null after the
		/// parameterless constructor, and then a refill leaves the list empty.
		/// </summary>
		protected SignalRelationEntryCollection		m_OrigCollection;


		#region PRIVATE-MEMBERS
		/// <summary>
		/// Null means no active sort, in which case ApplySort() reloads from the source instead of
		/// sorting.
		/// </summary>
		private PropertyDescriptor					m_SortPropertyDescriptor;
		/// <summary>
		/// Read only while a sort descriptor is set. Until ApplySort assigns it, it holds the enum
		/// default, Ascending.
		/// </summary>
		private ListSortDirection					m_SortDirection;
		#endregion

		#region BINDING-LIST-IMPLEMENTATION
		/// <summary>
		/// Backing delegate for the explicitly implemented ListChanged event, so handlers can only
		/// subscribe through an IBindingList reference.
		/// </summary>
		private ListChangedEventHandler				onListChanged;
		/// <summary>
		/// One shared Reset notification with index -1, telling bound controls to re-read the whole
		/// list. ApplySort and RemoveSort both reuse it.
		/// </summary>
		private ListChangedEventArgs				m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset,-1);

		/// <summary>
		/// Will be triggered when the list gets changed to inform the UI
		/// </summary>
		event ListChangedEventHandler IBindingList.ListChanged 
		{	
			add     { onListChanged += value; }
			remove  { onListChanged -= value; }
		}
		#endregion

		#region CONSTRUCTOR
		/// <summary>
		/// Constructor
		/// </summary>
		public SignalRelationEntrySortableCollection()
		{
			m_OrigCollection = null;
		}
    
	    /// <summary>
		/// Constructor with parameter
		/// </summary>
		/// <param name="EntryCollection">The collection which should be converted to a sortable one</param>
		internal SignalRelationEntrySortableCollection(SignalRelationEntryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
			// Fills at construction so the list starts out in the source collection's order.
			FillFromPrimaryCollection();

		}
	#endregion


    #region IBINDINGLIST-IMPLEMENTATION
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

    /// <summary>
    /// Clears first so repeated calls do not duplicate entries, then appends the source's elements
    /// in index order.
    /// </summary>
    public virtual void FillFromPrimaryCollection()
    {
      this.Clear();
	  if( null == m_OrigCollection) { return; }

      for( int i=0; i<m_OrigCollection.Count; i++)
      {
        this.Add( m_OrigCollection[i]);
      }
    }

    /// <summary>
    /// Sorts in place in ascending order by the chosen column. Descending order is produced
    /// afterwards by the caller reversing the list.
    /// </summary>
    public virtual void Sort(SortableAttributes sorting)
    {
      IComparer<SignalRelationEntry> comparer = null;
      switch( sorting)
      {
			case SortableAttributes.SigRelID:
				comparer = new SigRelIDComparer();
          break;
			case SortableAttributes.UserId:
				comparer = new UserIdComparer();
          break;
			case SortableAttributes.GroupId:
				comparer = new GroupIdComparer();
          break;
	        case SortableAttributes.Type:
				comparer = new TypeComparer();
        	break;
			case SortableAttributes.SignalToUserId:
				comparer = new SignalToUserIdComparer();
          break;
			case SortableAttributes.SignalToGroupId:
				comparer = new SignalToGroupIdComparer();
          break;
			case SortableAttributes.SignalToSiteId:
				comparer = new SignalToSiteIdComparer();
          break;
			case SortableAttributes.SiteId:
				comparer = new SiteIdComparer();
			  break;
		}
		base.Sort(comparer);
	}

    /// <summary>
    /// Invokes handlers only when at least one is subscribed, since raising a null delegate would
    /// throw.
    /// </summary>
    protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev)
    {
      if( null != onListChanged)
      {
        onListChanged( this, ev);
      }
    }

    /// <summary>
    /// Sorts all items of the list according to the current setting of used property and sort direction setting 
    /// </summary>
    private void ApplySort()
    {
      // With no sort property, the list is refilled from the source, and this is how RemoveSort
      // undoes a sort.
      if( null == m_SortPropertyDescriptor)
      {
        FillFromPrimaryCollection();
        return;
      }

      // Walks the enum from its first member to its last. For example, a descriptor named "UserId"
      // matches the second value and sorts with UserIdComparer. The match is exact and
      // case-sensitive, and a name that matches no column leaves the list as it was.
      for( SortableAttributes attribs = SortableAttributes.SigRelID;
             attribs <= SortableAttributes.SiteId; attribs++)
      {
        if( m_SortPropertyDescriptor.Name.Equals(attribs.ToString()) )
        {
          this.Sort( attribs);
          // Descending order is made by reversing the ascending result, so entries with a null
          // value end up last.
          if( m_SortDirection == ListSortDirection.Descending) { this.Reverse();}
          break;
        }
      }
    }
    #endregion

    #region IBINDINGLIST-INTERFACE
    /// <summary>
    /// Indexing is not supported and any call throws NotImplementedException. Find and RemoveIndex
    /// behave the same way.
    /// </summary>
    public void AddIndex(PropertyDescriptor property)
    {
      throw new System.NotImplementedException("The method or operation is not implemented.");
    }

    /// <summary>
    /// Appends a default entry at the end and returns it for the binder to edit. The entry is only
    /// added to this list, not to m_OrigCollection, so a later refill from the source drops it.
    /// </summary>
    public object AddNew()
    {
        SignalRelationEntry entry = new SignalRelationEntry();
        this.Add(entry);
        return entry;
    }

    /// <summary>
    /// The settings must be stored before ApplySort(), because that method reads them to pick the
    /// comparer and the direction.
    /// </summary>
    public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
    {
      m_SortPropertyDescriptor = property;
      m_SortDirection = direction;

      ApplySort();
      // Raised after every sort, including one whose property name matched no column.
      this.OnListChanged(m_ResetEvent);
    }

    public int Find(PropertyDescriptor property, object key)
    {
      throw new System.NotImplementedException("The method or operation is not implemented.");
    }

    public void RemoveIndex(PropertyDescriptor property)
    {
      throw new System.NotImplementedException("The method or operation is not implemented.");
    }

    /// <summary>
    /// Clearing the descriptor makes ApplySort() refill from the source. The last direction is kept
    /// but is not used until a new property is set.
    /// </summary>
    public void RemoveSort()
    {
      m_SortPropertyDescriptor = null;
      ApplySort();
      OnListChanged(m_ResetEvent);

    }
    #endregion
	}//SignalRelationEntrySortableCollection
}
