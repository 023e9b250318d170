/*
 * Keeps the email-address entries of one UserEntry and converts them to and from transport arrays.
 * The internal constructor wraps each transport entry and adds it through Add, which stamps the
 * collection's parentEntry onto every entry. asTEntryEnum later builds the outgoing enum from the
 * current and removed entries, forcing each UserID to the parent's and validating the required
 * fields. Collection members lock the same UserEnum as the entries and rely on Monitor's
 * reentrancy when they call entry properties. UserEmailAddressesEntrySortableCollection is a
 * separate list filled from a collection, which bound controls can sort by property name, with
 * null values ordered first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

using TorveRia;
using TorroTia;
using TorroTia.Exceptions;
using TorveRia.WSUser;
using TorroTia.Tracing;


#pragma warning disable CS1591

// *************************************************************************************************
// ***** WARNING: PLEASE DO NOT MODIFY THIS FILE - ALL YOUR CHANGES WILL BE LOST IF IT IS UPDATED
// *************************************************************************************************

/***********************************************************************
 *
 *  Summary:  C# EntryCollection class for modifying and storing UserEmailAddresses data.
 */

namespace TorveRia.Proxies.Users
{
  public class UserEmailAddressesEntryCollection : SArrayList
  {
    /// <summary>
    /// Owner of every entry added here. asTEntryEnum writes its UserID into every outgoing entry,
    /// so that method needs it set.
    /// </summary>
    private UserEntry parentEntry;
    /// <summary>
    /// Shared lock object for this collection and its entries. It is null for a default-constructed
    /// collection.
    /// </summary>
    internal UserEnum m_UserEnum;

    public UserEmailAddressesEntryCollection()
    {
    }

    /// <summary>
    /// parentEntry and m_UserEnum are assigned before the loop because Add reads both: it locks on
    /// the enum, and it rejects an entry with a non-empty row id when there is no parent.
    /// </summary>
    internal UserEmailAddressesEntryCollection(UserEntry parentEntry, UserEnum m_UserEnum, TUserEmailAddressesEnum.TUserEmailAddressesEntry[] tEntries)
    {
        this.parentEntry = parentEntry;
        this.m_UserEnum = m_UserEnum;
        for (int i = 0; i < tEntries.Length; i++)
        {
            this.Add(new UserEmailAddressesEntry(m_UserEnum, tEntries[i]));
        }
    }


    protected virtual long ProxyNumber
    {
      get
      {
        if (m_UserEnum == null)
        {
          return 0;
        }
        else
        {
          return m_UserEnum.ProxyNumber;
        }
      }
    }


    public virtual UserEmailAddressesEntry this[int Index]
    {
      get
      {
        object monitor = MonitorEnter("this[int Index],Get");
        try
         {
          return (UserEmailAddressesEntry)getItem(Index);
        }
        catch
        {
          throw;
        }
        finally
        {
          MonitorExit(monitor);
        }
      }
      set
      {
        object monitor = MonitorEnter("this[int Index],Set");
        try
         {
          // setItem stores the entry first, and then the stored item gets this collection's
          // parent, matching what Add does.
          setItem(Index, value);
          ((UserEmailAddressesEntry)List[Index]).parentEntry = parentEntry;
        }
        catch
        {
          throw;
        }
        finally
        {
          MonitorExit(monitor);
        }
      }
    }


    // TEntry handling
    //

    internal virtual TUserEmailAddressesEnum asTEntryEnum()
    {
      // Builds the outgoing form without taking the lock. Array sizes come from Count and
      // RemovedObjects.Count, so two entries and one removed give arrays of length 2 and 1, with
      // every slot stamped with the parent's UserID, for example 7.
      TUserEmailAddressesEnum ret = new TUserEmailAddressesEnum();
      // entries
      ret.UserEmailAddressesEntries = new TUserEmailAddressesEnum.TUserEmailAddressesEntry[this.Count];
      // deleted entries
      ret.UserEmailAddressesDeletedEntries = new TUserEmailAddressesEnum.TUserEmailAddressesEntry[this.RemovedObjects.Count];

      // normal entries
      for (int i = 0; i < this.Count; i++)
      {
        ret.UserEmailAddressesEntries[i] = this[i].TUserEmailAddressesEntry;
        // UserID is overwritten from the parent whatever the entry held, which is why
        // ValidateNotNullMembers does not check it.
        ret.UserEmailAddressesEntries[i].m_UserID = parentEntry.UserID;
        ret.UserEmailAddressesEntries[i].m_UserID_Is_Null = false;

        // Validation runs after the slot is filled, so a missing Address or Type throws while
        // earlier slots are already stamped. Removed entries below are not validated.
        this[i].ValidateNotNullMembers();
      }
      // removed, typed entries
      for (int i = 0; i < this.RemovedObjects.Count; i++)
      {
        ret.UserEmailAddressesDeletedEntries[i] = ((UserEmailAddressesEntry)RemovedObjects[i]).TUserEmailAddressesEntry;
        ret.UserEmailAddressesDeletedEntries[i].m_UserID = parentEntry.UserID;
        ret.UserEmailAddressesDeletedEntries[i].m_UserID_Is_Null = false;
      }
      return ret;
    }

    public virtual void Remove(UserEmailAddressesEntry entry)
    {
      object monitor = MonitorEnter("Remove");
      try
       {
        base.Remove(entry);
      }
      catch
      {
        throw;
      }
      finally
      {
        MonitorExit(monitor);
      }
    }

    public virtual void Add(UserEmailAddressesEntry entry)
    {
      object monitor = MonitorEnter("Add");
      try
       {

        // A standalone entry with an empty row id may join a parentless collection, such as one
        // made by the default constructor. An entry that carries a row id needs a parent.
        if (parentEntry == null && entry.m_TUserEmailAddressesEntry.m_DataRowId != Guid.Empty)
        {
          throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
        }
        // Overwrites any previous parent, with null when this collection has none.
        entry.parentEntry = parentEntry;
        base.Add(entry);
      }
      catch
      {
        throw;
      }
      finally
      {
        MonitorExit(monitor);
      }
    }

    public virtual void CopyFrom(UserEmailAddressesEntryCollection sourceCol)
    {
      object monitor = MonitorEnter("CopyFrom");
      try
       {
        // Appends clones of each source entry without clearing this collection first. Each clone
        // starts standalone and unlocked until Add gives it this collection's parent, and the
        // source is read without taking its lock.
        UserEmailAddressesEntryCollection ret = new UserEmailAddressesEntryCollection();
        for (int i = 0; i < sourceCol.Count; i++)
        {
          this.Add(((UserEmailAddressesEntry)sourceCol[i]).Clone());
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        MonitorExit(monitor);
      }
    }


    /// <summary>
    /// Returns the entry matching <c>EntryID</c>.
    /// </summary>
    public virtual UserEmailAddressesEntry GetObjectByPrimaryKey(int EntryID)
    {
      object monitor = MonitorEnter("GetObjectByPrimaryKey");
      try
       {
        string Key = "";
        // The key is the decimal text of EntryID, so 42 becomes "42", matching
        // UserEmailAddressesEntry.ToString for an entry whose EntryID is set.
        Key = Key + (EntryID.ToString());
        //
        return (UserEmailAddressesEntry)base.GetObjectByKey(Key);
      }
      catch
      {
        throw;
      }
      finally
      {
        MonitorExit(monitor);
      }
    }

    /// <summary>
    /// Returns whether an entry matching <c>EntryID</c> exists.
    /// </summary>
    public virtual bool ContainsObjectByPrimaryKey(int EntryID)
    {
      object monitor = MonitorEnter("ContainsObjectByPrimaryKey");
      try
       {
        string Key = "";
        // Uses the same key format as GetObjectByPrimaryKey.
        Key = Key + (EntryID.ToString());
        return base.ContainsObjectByKey(Key);
      }
      catch
      {
        throw;
      }
      finally
      {
        MonitorExit(monitor);
      }
    }

    /// <summary>
    /// Returns a sortable collection containing entries referenced by original collection.
    /// Binding the source to a DataGridView is an example of usage.
    /// </summary>
    public virtual UserEmailAddressesEntrySortableCollection CreateSortableFilterCollection()
    {
      object monitor = MonitorEnter("CreateSortableFilterCollection");
      try
       {
        // The sortable list holds the entry objects this collection holds at this moment. A later
        // Add or Remove here shows up there only after FillFromPrimaryCollection.
        return new UserEmailAddressesEntrySortableCollection(this);
      }
      catch
      {
        throw;
      }
      finally
      {
        MonitorExit(monitor);
      }
    }

    // DATA ACCESS
    //

    internal override void AddToKeyDictionaries(object entry)
    {
      UserEmailAddressesEntry customEntry = (UserEmailAddressesEntry)entry;
    }

    internal override void RemoveFromKeyDictionaries(object entry)
    {
      UserEmailAddressesEntry customEntry = (UserEmailAddressesEntry)entry;
    }

    internal override void ClearKeyDictionaries()
    {
    }

    public virtual void Dispose()
    {
      object monitor = MonitorEnter("Dispose");
      try
       {
        // Clears the entries before dropping the parent and the enum, while the lock taken on
        // entry is still held. Afterwards MonitorEnter returns null and members run unlocked.
        Clear();
        parentEntry = null;
        m_UserEnum = null;
      }
      catch
      {
        throw;
      }
      finally
      {
        MonitorExit(monitor);
      }
    }

    internal override object MonitorEnter(string methodName)
    {
      // Unlike the entry's version, a missing enum never throws here; the collection simply runs
      // unlocked.
      object monitor = m_UserEnum;
      if (monitor == null)
      {
        return null;
      }
      else
      {
        Monitor.Enter(monitor);
        return monitor;
      }
    }

    internal override void MonitorExit(object mutex)
    {
      if (mutex == null)
      {
        return;
      }
      Monitor.Exit(mutex);
    }
    // TRACING
    //
    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.TMConfigClientLib, typeof(UserEmailAddressesEntryCollection));
  }


  /// <summary>
  /// List of a collection's entries that a bound control can sort. Listeners are notified only by a
  /// Reset event after ApplySort or RemoveSort.
  /// </summary>
  public class UserEmailAddressesEntrySortableCollection : List<UserEmailAddressesEntry>, IBindingList
  {
    /// <summary>
    /// Source for FillFromPrimaryCollection. It is null after the public constructor, so a refill
    /// then leaves the list empty.
    /// </summary>
    protected UserEmailAddressesEntryCollection m_OrigCollection;
    private PropertyDescriptor m_SortPropertyDescriptor;
    private ListSortDirection m_SortDirection;
    private ListChangedEventHandler onListChanged;
    /// <summary>
    /// One Reset event with index -1 is reused for every notification, which tells listeners to
    /// reload the whole list.
    /// </summary>
    private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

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

    // sortable BINDING LIST
    //

    public UserEmailAddressesEntrySortableCollection()
    {
      m_OrigCollection = null;
    }

    internal UserEmailAddressesEntrySortableCollection(UserEmailAddressesEntryCollection EntryCollection)
    {
      m_OrigCollection = EntryCollection;
      FillFromPrimaryCollection();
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

    public virtual void FillFromPrimaryCollection()
    {
      // Clears first, so the list ends up in the original collection's order, or empty when there
      // is no original.
      Clear();
      if (m_OrigCollection == null)
      {
        return;
      }
      for (int index = 0; index < m_OrigCollection.Count; index++)
      {
        Add(m_OrigCollection[index]);
      }
    }

    /// <summary>
    /// Performs sort of all entries depending on <c>SortableAttributes</c>.
    /// </summary>
    public virtual void Sort(SortableAttributes sorting)
    {
      IComparer<UserEmailAddressesEntry> comparer = null;
      // Each attribute maps to a comparer that orders null values before set ones.
      switch (sorting)
      {
         case SortableAttributes.EntryID:
           comparer = new EntryIDComparer();
           break;
         case SortableAttributes.UserID:
           comparer = new UserIDComparer();
           break;
         case SortableAttributes.Address:
           comparer = new AddressComparer();
           break;
         case SortableAttributes.Type:
           comparer = new TypeComparer();
           break;
      }

      // List.Sort is not stable, so entries that compare equal, such as two with a null Address,
      // may swap places.
      base.Sort(comparer);
    }

    protected virtual void OnListChanged(ListChangedEventArgs ev)
    {
      if (onListChanged != null)
      {
        onListChanged(this, ev);
      }
    }

    private void ApplySort()
    {
      // With no sort property, the original order is restored by refilling from the source rather
      // than by sorting.
      if (m_SortPropertyDescriptor == null)
      {
        FillFromPrimaryCollection();
        return;
      }
      // Walks the enum from EntryID to Type and compares the descriptor's Name with each enum
      // name, case-sensitively. A name that matches none leaves the list as it is.
      for (SortableAttributes attribute = SortableAttributes.EntryID; attribute <= SortableAttributes.Type; attribute++)
      {
        if (m_SortPropertyDescriptor.Name.Equals(attribute.ToString()))
        {
          Sort(attribute);
          if (m_SortDirection == ListSortDirection.Descending)
          {
            // Descending order comes from an ascending sort followed by Reverse, so nulls end up
            // last. For example, Type values 1, null, 3 sort to null, 1, 3 and then reverse to 3,
            // 1, null.
            Reverse();
          }
          return;
        }
      }
    }

    public void AddIndex(PropertyDescriptor property)
    {
    }

    public object AddNew()
    {
      // The new entry is default-constructed and added only to this list, not to the original
      // collection, so it has no parent and asTEntryEnum does not send it.
      UserEmailAddressesEntry entry = new UserEmailAddressesEntry();
      Add(entry);
      return entry;
    }

    public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
    {
      m_SortPropertyDescriptor = property;
      m_SortDirection = direction;
      ApplySort();
      // Reset is raised after the list is reordered so bound views reload it.
      OnListChanged(m_ResetEvent);
    }

    public int Find(PropertyDescriptor property, object key)
    {
      throw new NotSupportedException("Searching is not supported.");
    }

    public void RemoveIndex(PropertyDescriptor property)
    {
    }

    public void RemoveSort()
    {
      // Clearing the descriptor makes ApplySort refill from the original collection in that
      // collection's order.
      m_SortPropertyDescriptor = null;
      ApplySort();
      OnListChanged(m_ResetEvent);
    }

    #region IComparer implementations
    public class EntryIDComparer : Comparer<UserEmailAddressesEntry>
    {
      /// <summary>
      /// Null sorts before any value and two nulls compare equal; otherwise the EntryID values
      /// decide.
      /// </summary>
      public override int Compare(UserEmailAddressesEntry x, UserEmailAddressesEntry y)
      {
        if (x.IsEntryIDNull && y.IsEntryIDNull)
        {
          return 0;
        }
        else if (x.IsEntryIDNull)
        {
          return -1;
        }
        else if (y.IsEntryIDNull)
        {
          return 1;
        }
        else
        {
          return x.EntryID.CompareTo(y.EntryID);
        }
      }
    }
    public class UserIDComparer : Comparer<UserEmailAddressesEntry>
    {
      /// <summary>
      /// Applies the same null-first rule as EntryIDComparer to UserID.
      /// </summary>
      public override int Compare(UserEmailAddressesEntry x, UserEmailAddressesEntry y)
      {
        if (x.IsUserIDNull && y.IsUserIDNull)
        {
          return 0;
        }
        else if (x.IsUserIDNull)
        {
          return -1;
        }
        else if (y.IsUserIDNull)
        {
          return 1;
        }
        else
        {
          return x.UserID.CompareTo(y.UserID);
        }
      }
    }
    public class AddressComparer : Comparer<UserEmailAddressesEntry>
    {
      /// <summary>
      /// Null comes first; otherwise string.CompareTo decides, which compares using the current
      /// culture rather than ordinally.
      /// </summary>
      public override int Compare(UserEmailAddressesEntry x, UserEmailAddressesEntry y)
      {
        if (x.IsAddressNull && y.IsAddressNull)
        {
          return 0;
        }
        else if (x.IsAddressNull)
        {
          return -1;
        }
        else if (y.IsAddressNull)
        {
          return 1;
        }
        else
        {
          return x.Address.CompareTo(y.Address);
        }
      }
    }
    public class TypeComparer : Comparer<UserEmailAddressesEntry>
    {
      /// <summary>
      /// Null comes first; otherwise the short Type values decide.
      /// </summary>
      public override int Compare(UserEmailAddressesEntry x, UserEmailAddressesEntry y)
      {
        if (x.IsTypeNull && y.IsTypeNull)
        {
          return 0;
        }
        else if (x.IsTypeNull)
        {
          return -1;
        }
        else if (y.IsTypeNull)
        {
          return 1;
        }
        else
        {
          return x.Type.CompareTo(y.Type);
        }
      }
    }
    #endregion

    /// <summary>
    /// ApplySort loops from EntryID to Type with ++, so EntryID must stay first and Type last, and
    /// each name must match a property name.
    /// </summary>
    public enum SortableAttributes
    {
       EntryID,
       UserID,
       Address,
       Type
    }
  }
}
#pragma warning restore CS1591

// *************************************************************************************************
// ***** WARNING: PLEASE DO NOT MODIFY THIS FILE - ALL YOUR CHANGES WILL BE LOST IF IT IS UPDATED
// *************************************************************************************************
