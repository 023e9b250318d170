using System;
using System.Collections;
using System.Collections.Generic;

namespace TorveRia.Proxies.IppbxServer
{
  /// <summary>
  ///   Summary description for PBXPhonebookEntrySortableCollection.
  /// </summary>
  public class PBXPhonebookEntrySortableCollection : System.Collections.Generic.List<PBXPhonebookEntry>, System.ComponentModel.IBindingList    {
    /// <summary>
    /// Source list that FillFromPrimaryCollection copies from. It is null after the public
    /// constructor, so a refill then leaves this list empty.
    /// </summary>
    protected PBXPhonebookPrimaryCollection m_OrigCollection ;

    private System.ComponentModel.ListSortDirection m_SortDirection ;
    private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor ;
    /// <summary>
    /// The IBindingList event is implemented explicitly and forwards to the private onListChanged,
    /// so OnListChanged can raise it while bound grids subscribe through the interface.
    /// </summary>
    event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged {
      add {
        onListChanged += value ;
      }
      remove {
        onListChanged -= value ;
      }
    }

    /// <summary>
    /// One Reset instance with index -1 is reused for every sort change. It tells bound grids to
    /// reread every row.
    /// </summary>
    private System.ComponentModel.ListChangedEventArgs m_ResetEvent = new  System.ComponentModel.ListChangedEventArgs( System.ComponentModel.ListChangedType.Reset, - 1 ) ;
    private event System.ComponentModel.ListChangedEventHandler onListChanged ;

    /// <summary>
    ///   Initializes a new instance of the
    ///   <see cref="T:PBXPhonebookEntrySortableCollection" /> class.
    /// </summary>
    public PBXPhonebookEntrySortableCollection () {
      m_OrigCollection = null ;
    }
    /// <summary>
    /// Copies the entries of the primary collection once, at construction. Changes made there later
    /// appear only after a refill.
    /// </summary>
    internal PBXPhonebookEntrySortableCollection ( PBXPhonebookPrimaryCollection EntryCollection ) {
      m_OrigCollection = EntryCollection ;
      FillFromPrimaryCollection () ;
    }
    /// <summary>
    ///   Gets a value indicating whether [allow edit].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [allow edit]; otherwise, <c>false</c>.
    /// </value>
    public bool AllowEdit {
      get {
        return ( true ) ;
      }
    }
    /// <summary>
    /// Gets a value indicating whether [allow new].
    /// </summary>
    /// <value><c>true</c> if [allow new]; otherwise, <c>false</c>.</value>
    public bool AllowNew {
      get {
        return ( true ) ;
      }
    }
    /// <summary>
    /// Gets a value indicating whether [allow remove].
    /// </summary>
    /// <value><c>true</c> if [allow remove]; otherwise, <c>false</c>.</value>
    public bool AllowRemove {
      get {
        return ( true ) ;
      }
    }
    /// <summary>
    /// Gets a value indicating whether this instance is sorted.
    /// </summary>
    /// <value><c>true</c> if this instance is sorted; otherwise, <c>false</c>.
    /// </value>
    public bool IsSorted {
      // Reports sorted at all times, even when no sort property has been set.
      get {
        return ( true ) ;
      }
    }
    /// <summary>
    /// Gets the sort direction.
    /// </summary>
    /// <value>The sort direction.</value>
    public System.ComponentModel.ListSortDirection SortDirection {
      get {
        return ( m_SortDirection ) ;
      }
    }
    /// <summary>
    /// Gets the sort property.
    /// </summary>
    /// <value>The sort property.</value>
    public System.ComponentModel.PropertyDescriptor SortProperty {
      get {
        return ( m_SortPropertyDescriptor ) ;
      }
    }
    /// <summary>
    ///   Gets a value indicating whether [supports change notification].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [supports change notification]; otherwise,
    ///   <c>false</c>.
    /// </value>
    public bool SupportsChangeNotification {
      get {
        return ( false ) ;
      }
    }
    /// <summary>
    /// Gets a value indicating whether [supports searching].
    /// </summary>
    /// <value>
    /// 	<c>true</c> if [supports searching]; otherwise, <c>false</c>.
    /// </value>
    public bool SupportsSearching {
      get {
        return ( false ) ;
      }
    }
    /// <summary>
    /// Gets a value indicating whether [supports sorting].
    /// </summary>
    /// <value>
    /// 	<c>true</c> if [supports sorting]; otherwise, <c>false</c>.
    /// </value>
    public bool SupportsSorting {
      get {
        return ( true ) ;
      }
    }

    /// <summary>
    ///   Fills the collection from the given PrimaryCollection.
    /// </summary>
    public virtual void FillFromPrimaryCollection () {
      // Clearing first makes a refill replace the contents, never duplicate them.
      this.Clear () ;
      if ( m_OrigCollection == null ) {
        return ;
      }
      for ( int i = 0 ; i < m_OrigCollection.Count ; i++ ) {
        // Adds references to the same entries, so grid edits reach the objects in the primary
        // collection.
        this.Add ( m_OrigCollection[i] ) ;
      }
    }

    /// <summary>
    ///   The attributes the collection can be sorted by.
    /// </summary>
    public enum SortableAttributes {
      UserID,
      Name,
      Number,
      Hide,
      Editable,
      Description,
      EditableEntryID,
      UserStatus
    } ;

    /// <summary>
    ///   Defines the method that a type implements to compare the sequence of
    ///   UserID, Single values.
    /// </summary>
    public class
    UserIDComparer : Comparer<PBXPhonebookEntry>{
      /// <summary>
      /// Null UserIDs sort before every value, and two nulls compare equal. Example: ascending
      /// gives null, 3, 7.
      /// </summary>
      public override int Compare ( PBXPhonebookEntry x , PBXPhonebookEntry y ) {
        if ( x.IsUserIDNull && y.IsUserIDNull ) {
          return 0 ;
        }
        else if ( x.IsUserIDNull ) {
          return - 1 ;
        }
        else if ( y.IsUserIDNull ) {
          return 1 ;
        }

        return x.UserID.CompareTo ( y.UserID ) ;
      }
    } ;

    /// <summary>
    ///   Defines the method that a type implements to compare the sequence of
    ///   Name, String values.
    /// </summary>
    public class
    NameComparer : Comparer<PBXPhonebookEntry>{
      /// <summary>
      /// Null names sort first. Non-null names use String.CompareTo, which compares by the current
      /// culture.
      /// </summary>
      public override int Compare ( PBXPhonebookEntry x , PBXPhonebookEntry y ) {
        if ( x.IsNameNull && y.IsNameNull ) {
          return 0 ;
        }
        else if ( x.IsNameNull ) {
          return - 1 ;
        }
        else if ( y.IsNameNull ) {
          return 1 ;
        }

        return x.Name.CompareTo ( y.Name ) ;
      }
    } ;

    /// <summary>
    ///   Defines the method that a type implements to compare the sequence of
    ///   Number, String values.
    /// </summary>
    public class
    NumberComparer : Comparer<PBXPhonebookEntry>{
      /// <summary>
      /// Numbers are compared as text with the current culture, not numerically, so "10" sorts
      /// before "9".
      /// </summary>
      public override int Compare ( PBXPhonebookEntry x , PBXPhonebookEntry y ) {
        if ( x.IsNumberNull && y.IsNumberNull ) {
          return 0 ;
        }
        else if ( x.IsNumberNull ) {
          return - 1 ;
        }
        else if ( y.IsNumberNull ) {
          return 1 ;
        }

        return x.Number.CompareTo ( y.Number ) ;
      }
    } ;

    /// <summary>
    ///   Defines the method that a type implements to compare the sequence of
    ///   Hide, Single values.
    /// </summary>
    public class
    HideComparer : Comparer<PBXPhonebookEntry>{
      /// <summary>
      /// Same null-first rule, with Hide compared as an int.
      /// </summary>
      public override int Compare ( PBXPhonebookEntry x , PBXPhonebookEntry y ) {
        if ( x.IsHideNull && y.IsHideNull ) {
          return 0 ;
        }
        else if ( x.IsHideNull ) {
          return - 1 ;
        }
        else if ( y.IsHideNull ) {
          return 1 ;
        }

        return x.Hide.CompareTo ( y.Hide ) ;
      }
    } ;

    /// <summary>
    ///   Defines the method that a type implements to compare the sequence of
    ///   Editable, Boolean values.
    /// </summary>
    public class
    EditableComparer : Comparer<PBXPhonebookEntry>{
      /// <summary>
      /// Same null-first rule. Boolean.CompareTo puts false before true, so ascending gives null,
      /// false, true.
      /// </summary>
      public override int Compare ( PBXPhonebookEntry x , PBXPhonebookEntry y ) {
        if ( x.IsEditableNull && y.IsEditableNull ) {
          return 0 ;
        }
        else if ( x.IsEditableNull ) {
          return - 1 ;
        }
        else if ( y.IsEditableNull ) {
          return 1 ;
        }

        return x.Editable.CompareTo ( y.Editable ) ;
      }
    } ;

    /// <summary>
    ///   Defines the method that a type implements to compare the sequence of
    ///   Description, String values.
    /// </summary>
    public class
    DescriptionComparer : Comparer<PBXPhonebookEntry>{
      /// <summary>
      /// Null descriptions sort first. Non-null ones use String.CompareTo, which compares by the
      /// current culture.
      /// </summary>
      public override int Compare ( PBXPhonebookEntry x , PBXPhonebookEntry y ) {
        if ( x.IsDescriptionNull && y.IsDescriptionNull ) {
          return 0 ;
        }
        else if ( x.IsDescriptionNull ) {
          return - 1 ;
        }
        else if ( y.IsDescriptionNull ) {
          return 1 ;
        }

        return x.Description.CompareTo ( y.Description ) ;
      }
    } ;

    /// <summary>
    ///   Defines the method that a type implements to compare the sequence of
    ///   EditableEntryID, Single values.
    /// </summary>
    public class
    EditableEntryIDComparer : Comparer<PBXPhonebookEntry>{
      /// <summary>
      /// Same null-first rule, with EditableEntryID compared as an int.
      /// </summary>
      public override int Compare ( PBXPhonebookEntry x , PBXPhonebookEntry y ) {
        if ( x.IsEditableEntryIDNull && y.IsEditableEntryIDNull ) {
          return 0 ;
        }
        else if ( x.IsEditableEntryIDNull ) {
          return - 1 ;
        }
        else if ( y.IsEditableEntryIDNull ) {
          return 1 ;
        }

        return x.EditableEntryID.CompareTo ( y.EditableEntryID ) ;
      }
    } ;

    /// <summary>
    ///   Defines the method that a type implements to compare the sequence of
    ///   UserStatus, Single values.
    /// </summary>
    public class
    UserStatusComparer : Comparer<PBXPhonebookEntry>{
      /// <summary>
      /// Same null-first rule, with UserStatus compared as an Int16.
      /// </summary>
      public override int Compare ( PBXPhonebookEntry x , PBXPhonebookEntry y ) {
        if ( x.IsUserStatusNull && y.IsUserStatusNull ) {
          return 0 ;
        }
        else if ( x.IsUserStatusNull ) {
          return - 1 ;
        }
        else if ( y.IsUserStatusNull ) {
          return 1 ;
        }

        return x.UserStatus.CompareTo ( y.UserStatus ) ;
      }
    } ;

    /// <summary>
    ///   Sorts the specified sorting.
    /// </summary>
    /// <param name="sorting">The sorting.</param>
    public virtual void Sort ( SortableAttributes sorting ) {
      IComparer<PBXPhonebookEntry> comparer = null ;

      if ( sorting == SortableAttributes.UserID ) {
        comparer = new UserIDComparer () ;
      }
      else if ( sorting == SortableAttributes.Name ) {
        comparer = new NameComparer () ;
      }
      else if ( sorting == SortableAttributes.Number ) {
        comparer = new NumberComparer () ;
      }
      else if ( sorting == SortableAttributes.Hide ) {
        comparer = new HideComparer () ;
      }
      else if ( sorting == SortableAttributes.Editable ) {
        comparer = new EditableComparer () ;
      }
      else if ( sorting == SortableAttributes.Description ) {
        comparer = new DescriptionComparer () ;
      }
      else if ( sorting == SortableAttributes.EditableEntryID ) {
        comparer = new EditableEntryIDComparer () ;
      }
      else if ( sorting == SortableAttributes.UserStatus ) {
        comparer = new UserStatusComparer () ;
      }

      // List.Sort is not stable, so entries with equal keys, including nulls, may change their
      // relative order between sorts.
      base.Sort ( comparer ) ;
    }
    /// <summary>
    ///   Called when [list changed].
    /// </summary>
    /// <param name="ev">
    ///   The <see
    ///   cref="System.ComponentModel.ListChangedEventArgs" />
    ///   instance containing the event data.
    /// </param>
    protected virtual void OnListChanged ( System.ComponentModel.ListChangedEventArgs ev ) {
      // Raised only when at least one handler is subscribed.
      if ( onListChanged != null ) {
        onListChanged (this, ev) ;
      }
    }
        /// <summary>
        /// With no sort property, the original order comes back by refilling from the primary
        /// collection. This drops entries that exist only in this list, such as those from AddNew.
        /// </summary>
        private void ApplySort () {
            if ( m_SortPropertyDescriptor == null ) {
                this.FillFromPrimaryCollection () ;
                return ;
            }
            // A descriptor name matching no member leaves the list as it was, without error.
            for ( SortableAttributes loop = SortableAttributes.UserID ;
                loop <= SortableAttributes.UserStatus ; ++loop ) {
                if ( m_SortPropertyDescriptor.Name.Equals ( loop.ToString () ) ) {
                    this.Sort (loop) ;
                    if ( m_SortDirection
                        == System.ComponentModel.ListSortDirection.Descending ) {
                        // Descending is an ascending sort followed by a reverse, so null keys end
                        // up last.
                        this.Reverse () ;
                        return ;
                    }
                    else {
                        return ;
                    }
                }
            }
        }
    /// <summary>
    /// Adds the index.
    /// </summary>
    /// <param name="property">The property.</param>
    public void AddIndex(System.ComponentModel.PropertyDescriptor property)
    {
      throw new NotImplementedException("The method or operation is not implemented.");
    }
    /// <summary>
    /// Adds the new.
    /// </summary>
    /// <returns></returns>
    public object AddNew()
    {
      // Built through the public constructor, so UserStatus is 3 and every other field is null.
      // The entry is added to this list only, not to the primary collection.
      PBXPhonebookEntry entry = new PBXPhonebookEntry();

      this.Add(entry);

      return entry;

    }
    /// <summary>
    /// Applies the sort.
    /// </summary>
    /// <param name="property">The property.</param>
    /// <param name="direction">The direction.</param>
    public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
    {
      // The descriptor and direction are stored before ApplySort reads them. The Reset event
      // follows so the grid reads the final order.
      m_SortPropertyDescriptor = property;
      m_SortDirection = direction;
      ApplySort();
      this.OnListChanged(this.m_ResetEvent);
    }
        /// <summary>
        ///   Finds the specified property.
        /// </summary>
        /// <param name="property">The property.</param>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public int Find ( System.ComponentModel.PropertyDescriptor property , object key ) {
            throw new NotImplementedException ( "The method or operation is not implemented." ) ;
        }
        /// <summary>
        ///   Removes the index.
        /// </summary>
        /// <param name="property">The property.</param>
        /// <remarks>
        ///   Not supported in this class.
        /// </remarks>
        public void RemoveIndex ( System.ComponentModel.PropertyDescriptor property ) {
            throw new NotImplementedException ( "The method or operation is not implemented." ) ;
        }
        /// <summary>
        ///   Removes the sort.
        /// </summary>
        public void RemoveSort () {
            // Clearing the descriptor makes ApplySort refill from the primary collection, which
            // brings back its order.
            m_SortPropertyDescriptor = null ;
      ApplySort ();
      this.OnListChanged(this.m_ResetEvent);
    }
  }
}
