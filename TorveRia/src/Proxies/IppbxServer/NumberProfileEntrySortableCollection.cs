using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.IppbxServer
{
	/// <summary>
	/// Summary description for NumberProfileEntrySortableCollection.
	/// </summary>
	public class NumberProfileEntrySortableCollection: System.Collections.Generic.List<NumberProfileEntry>, System.ComponentModel.IBindingList
	{

    /// <summary>
    /// Source list that FillFromPrimaryCollection copies from. It is null after the public
    /// constructor, so a refill then leaves this list empty.
    /// </summary>
    protected NumberProfilePrimaryCollection  m_OrigCollection;
    private ListSortDirection m_SortDirection;
    private PropertyDescriptor m_SortPropertyDescriptor;
    /// <summary>
    /// The IBindingList event is implemented explicitly and forwards to the private onListChanged,
    /// so OnListChanged can raise it while bound grids subscribe through the interface.
    /// </summary>
    event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
    {
      add { onListChanged += value; }
      remove { onListChanged -= value; }
    }
    /// <summary>
    /// One Reset instance with index -1 is reused for every sort change. It tells bound grids to
    /// reread the whole list instead of a single row.
    /// </summary>
    private System.ComponentModel.ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset,-1);
    private event System.ComponentModel.ListChangedEventHandler onListChanged;
    /// <summary>
    /// Initializes a new instance of the <see cref="NumberProfileEntrySortableCollection"/> class.
    /// </summary>

    public NumberProfileEntrySortableCollection()
    {
        m_OrigCollection = null;
    }

    /// <summary>
    /// Copies the entries the primary collection holds right now. Later additions or removals there
    /// show up only after FillFromPrimaryCollection runs again.
    /// </summary>
    internal NumberProfileEntrySortableCollection( NumberProfilePrimaryCollection  EntryCollection )
    {
        m_OrigCollection = EntryCollection;
        FillFromPrimaryCollection();
    }
    /// <summary>
    /// Gets a value indicating whether [allow edit].
    /// </summary>
    /// <value><c>true</c> if [allow edit]; otherwise, <c>false</c>.</value>
		public bool AllowEdit
		{
			get
			{
				return true;
			}
		}
    /// <summary>
    /// Gets a value indicating whether [allow new].
    /// </summary>
    /// <value><c>true</c> if [allow new]; otherwise, <c>false</c>.</value>
    public bool AllowNew
    {
      get
      {
        return true;
      }
    }
    /// <summary>
    /// Gets a value indicating whether [allow remove].
    /// </summary>
    /// <value><c>true</c> if [allow remove]; otherwise, <c>false</c>.</value>
		public bool AllowRemove
		{
			get
			{
				return true;
			}
		}
    /// <summary>
    /// Gets a value indicating whether this instance is sorted.
    /// </summary>
    /// <value><c>true</c> if this instance is sorted; otherwise, <c>false</c>.</value>
		public bool IsSorted
		{
			// Reports sorted at all times, even before any sort has been applied.
			get
			{
				return true;
			}
		}
    /// <summary>
    /// Gets the sort direction.
    /// </summary>
    /// <value>The sort direction.</value>
		public ListSortDirection SortDirection
		{
			get
			{
				return m_SortDirection;
			}
		}
    /// <summary>
    /// Gets the sort property.
    /// </summary>
    /// <value>The sort property.</value>
		public PropertyDescriptor SortProperty
		{
			get
			{
				return m_SortPropertyDescriptor;
			}
		}
    /// <summary>
    /// Gets a value indicating whether [supports change notification].
    /// </summary>
    /// <value>
    /// 	<c>true</c> if [supports change notification]; otherwise, <c>false</c>.
    /// </value>
    public bool SupportsChangeNotification
    {
      get
      {
        return false;
      }
    }
    /// <summary>
    /// Gets a value indicating whether [supports searching].
    /// </summary>
    /// <value>
    /// 	<c>true</c> if [supports searching]; otherwise, <c>false</c>.
    /// </value>
		public bool SupportsSearching
		{
			get
			{
				return false;
			}
		}
    /// <summary>
    /// Gets a value indicating whether [supports sorting].
    /// </summary>
    /// <value><c>true</c> if [supports sorting]; otherwise, <c>false</c>.</value>
		public bool SupportsSorting
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Fills the collection from the given PrimaryCollection.
		/// </summary>


    public virtual void FillFromPrimaryCollection()
    {
      // Clearing first makes a refill replace the contents instead of appending, so two refills
      // still give one copy of each entry.
      this.Clear();
      if (m_OrigCollection == null)
      {
        return;
      }
      for (int i = 0; i < m_OrigCollection.Count; i++)
      {
        // Adds the same entry objects, not copies, so edits made through a grid change the objects
        // held by the primary collection.
        this.Add(m_OrigCollection[i]); 
      }
    }
    /// <summary>
    /// The attributes the collection can be sorted by.
    /// </summary>
    public enum SortableAttributes
    {
      NumberProfileID,
      ProfileID,
      ProfileName,
      FileID,
      Node
    };
    /// <summary>
    /// Defines the method that a type implements to compare the sequence of NumberProfileID, Single values.
    /// </summary>

    public class NumberProfileIDComparer : Comparer<NumberProfileEntry>
    {
      /// <summary>
      /// An entry with a null NumberProfileID sorts before every non-null one, and two nulls
      /// compare equal. Example: ascending gives null, 2, 5.
      /// </summary>
      public override int Compare(NumberProfileEntry x, NumberProfileEntry y)
      {
        if (x.IsNumberProfileIDNull && y.IsNumberProfileIDNull)
        {
          return 0;
        }
        else if (x.IsNumberProfileIDNull)
        {
          return -1;
        } 
        else if (y.IsNumberProfileIDNull)
        {
          return 1;
        }
 
        return x.NumberProfileID.CompareTo(y.NumberProfileID);
      }
    };
    /// <summary>
    /// Defines the method that a type implements to compare the sequence of ProfileID, Single values.
    /// </summary>

    public class ProfileIDComparer : Comparer<NumberProfileEntry>
    {
      /// <summary>
      /// Same null rule as above, applied to ProfileID.
      /// </summary>
      public override int Compare(NumberProfileEntry x, NumberProfileEntry y)
      {
        if (x.IsProfileIDNull && y.IsProfileIDNull)
        {
          return 0;
        }
        else if (x.IsProfileIDNull)
        {
          return -1;
        } 
        else if (y.IsProfileIDNull)
        {
          return 1;
        }
 
        return x.ProfileID.CompareTo(y.ProfileID);
      }
    };
    /// <summary>
    /// Defines the method that a type implements to compare the sequence of ProfileName, String values.
    /// </summary>

    public class ProfileNameComparer : Comparer<NumberProfileEntry>
    {
      /// <summary>
      /// Null names sort first. Non-null names use String.CompareTo, which compares by the current
      /// culture.
      /// </summary>
      public override int Compare(NumberProfileEntry x, NumberProfileEntry y)
      {
        if (x.IsProfileNameNull && y.IsProfileNameNull)
        {
          return 0;
        }
        else if (x.IsProfileNameNull)
        {
          return -1;
        } 
        else if (y.IsProfileNameNull)
        {
          return 1;
        }
 
        return x.ProfileName.CompareTo(y.ProfileName);
      }
    };
    /// <summary>
    /// Defines the method that a type implements to compare the sequence of FileID, Single values.
    /// </summary>

    public class FileIDComparer : Comparer<NumberProfileEntry>
    {
      /// <summary>
      /// Same null-first rule, applied to FileID.
      /// </summary>
      public override int Compare(NumberProfileEntry x, NumberProfileEntry y)
      {
        if (x.IsFileIDNull && y.IsFileIDNull)
        {
          return 0;
        }
        else if (x.IsFileIDNull)
        {
          return -1;
        } 
        else if (y.IsFileIDNull)
        {
          return 1;
        }
 
        return x.FileID.CompareTo(y.FileID);
      }
    };
    /// <summary>
    /// Defines the method that a type implements to compare the sequence of Node, Single values.
    /// </summary>

    public class NodeComparer : Comparer<NumberProfileEntry>
    {
      /// <summary>
      /// Same null-first rule, applied to Node.
      /// </summary>
      public override int Compare(NumberProfileEntry x, NumberProfileEntry y)
      {
        if (x.IsNodeNull && y.IsNodeNull)
        {
          return 0;
        }
        else if (x.IsNodeNull)
        {
          return -1;
        } 
        else if (y.IsNodeNull)
        {
          return 1;
        }
 
        return x.Node.CompareTo(y.Node);
      }
    };
    /// <summary>
    /// Sorts the specified sorting.
    /// </summary>
    /// <param name="sorting">The sorting.</param>
		public virtual void Sort(SortableAttributes sorting)
		{

			IComparer<NumberProfileEntry> comparer = null;

			if (sorting == SortableAttributes.NumberProfileID)
			{
        comparer = new NumberProfileIDComparer(); 
      }
			else if (sorting == SortableAttributes.ProfileID)
			{
        comparer = new ProfileIDComparer(); 
      }
			else if (sorting == SortableAttributes.ProfileName)
			{
        comparer = new ProfileNameComparer(); 
      }
			else if (sorting == SortableAttributes.FileID)
			{
        comparer = new FileIDComparer(); 
      }
			else if (sorting == SortableAttributes.Node)
			{
        comparer = new NodeComparer(); 
      }

			// List.Sort is not stable, so entries with equal keys, including several nulls, may
			// swap places from one sort to the next.
			base.Sort(comparer);
		}
    /// <summary>
    /// Called when [list changed].
    /// </summary>
    /// <param name="ev">The <see cref="System.ComponentModel.ListChangedEventArgs"/>
    /// instance containing the event data.</param>
    protected virtual void OnListChanged(ListChangedEventArgs ev)
    {
      // Raised only when at least one handler is subscribed.
      if (onListChanged != null)
      {
        onListChanged(this, ev);
      }
    }
    /// <summary>
    /// With no sort property, the original order is restored by refilling from the primary
    /// collection. This drops entries added only to this list and brings back entries removed only
    /// from it.
    /// </summary>
    private void ApplySort()
    {
      if (m_SortPropertyDescriptor == null)
      {
        this.FillFromPrimaryCollection();
        return;
      }
      // A descriptor name that matches no member leaves the list unchanged and raises no error.
      for (SortableAttributes loop = SortableAttributes.NumberProfileID;
        loop <= SortableAttributes.Node;
        ++loop)
      {
        if (m_SortPropertyDescriptor.Name.Equals(loop.ToString()))
        {
          this.Sort(loop);
          if (m_SortDirection == ListSortDirection.Descending)
          {
            // Descending is an ascending sort followed by a reverse. Null keys therefore end up
            // last, for example 5, 2, null.
            this.Reverse();
            return;
          }
          else
          {
            return;
          }
        }
      }
    }
    /// <summary>
    /// Adds the index.
    /// </summary>
    /// <param name="property">The property.</param>
    public void AddIndex(PropertyDescriptor property)
    {
      throw new NotImplementedException("The method or operation is not implemented.");
    }
    /// <summary>
    /// Adds the new.
    /// </summary>
    /// <returns></returns>
    public object AddNew()
    {
      // The new entry goes into this list only, not into the primary collection. RemoveSort or a
      // refill discards it.
      NumberProfileEntry entry = new NumberProfileEntry();

      this.Add(entry);

      return entry;

    }
    /// <summary>
    /// Applies the sort.
    /// </summary>
    /// <param name="property">The property.</param>
    /// <param name="direction">The direction.</param>
    public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
    {
      // The descriptor and direction are stored before ApplySort reads them. The Reset event
      // follows so the grid reads the final order.
      m_SortPropertyDescriptor = property;
      m_SortDirection = direction;
      ApplySort();
      OnListChanged(m_ResetEvent);
    }
    /// <summary>
    /// Finds the specified property.
    /// </summary>
    /// <param name="property">The property.</param>
    /// <param name="key">The key.</param>
    /// <returns></returns>
    public int Find(PropertyDescriptor property, object key)
    {
      throw new NotImplementedException("The method or operation is not implemented.");
    }
    /// <summary>
    /// Removes the index.
    /// </summary>
    /// <param name="property">The property.</param>
    public void RemoveIndex(PropertyDescriptor property)
    {
      throw new NotImplementedException("The method or operation is not implemented.");
    }
    /// <summary>
    /// remove sort
    /// </summary>
    public void RemoveSort()
    {
      // Clearing the descriptor makes ApplySort refill from the primary collection, which brings
      // back the primary order.
      m_SortPropertyDescriptor = null;
      ApplySort();
      OnListChanged(m_ResetEvent);
    }
  }
}
