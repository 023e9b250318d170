/*
 * Holds the phone book entries of one owner enum object and serves sorted copies of them to
 * data-binding code. UserPhoneBookPrimaryCollection wraps each of its public members in
 * MonitorEnter/MonitorExit on its owner enum, and sets that same enum on each entry it stores, so
 * entries and collection lock on one shared object. UserPhoneBookEntrySortableCollection copies
 * the entries of a primary collection. Its IBindingList.ApplySort matches a PropertyDescriptor
 * name to a SortableAttributes member, sorts with the matching nested comparer and reverses the
 * list for descending order. A primary collection built without an owner is invalid and takes no
 * lock.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using TorroTia.Exceptions;
using TorroTia.SharedObjects;
using TorroTia.Tracing;
using TorroTia.Security;
using System.ComponentModel;

namespace TorveRia.Proxies.UserPhoneBook
{
/// <summary>
///  User's phone book collections ID check
/// </summary>
   
   public  class UserPhoneBookPrimaryCollection : SArrayList
   {
      protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigDataClientClasses, typeof(UserPhoneBookPrimaryCollection));

      //enum object the collection belongs to, also used as mutex.
      internal UserPhoneBookEnum ownerEnum;

      /// <summary>
      /// Crates an Invalid empty collection. Used as return value if there is no collection with asked values.
      /// </summary>
      public UserPhoneBookPrimaryCollection()
         : base()
      {
         // With ownerEnum left null, MonitorEnter returns null so no lock is ever taken on this
         // instance, and ProxyNumber reports 0.
         valid = false;
      }

      /// <summary>
      /// Creates a primary collection connected to an enum object.
      /// </summary>
      /// <param name="ownerEnum"></param>
      internal UserPhoneBookPrimaryCollection(UserPhoneBookEnum ownerEnum)
         : base()
      {
         // The owner enum becomes both the lock object for the members of this collection and the
         // enum assigned to each entry that is added or set later.
         this.ownerEnum = ownerEnum;
         valid = true;
      }


      /// <summary>
      /// The proxy number of the owner enum.
      /// </summary>
      protected virtual long ProxyNumber
      {
         get
         {
            // An ownerless collection reports 0 rather than dereferencing the null owner.
            if (ownerEnum == null)
               return (0);

            return (ownerEnum.ProxyNumber);
         }
      }

      /// <summary>
      /// To distinguish valid from unvalid collection instances.
      /// </summary>
      internal bool valid = false;
      public virtual bool Valid
      {
         get
         {
            // Read under the owner lock so the value matches what other threads holding the same
            // enum see.
            object mutex = MonitorEnter("Valid,Get");
            try
            {
               return (this.valid);
            }
            finally
            {
               MonitorExit(mutex);
            }
         }
      }

      /// <summary>
      /// Index access to the collection
      /// </summary>
      public virtual UserPhoneBookEntry this[int Index]
      {
         get
         {
            object mutex = MonitorEnter("this[int Index],Get");
            try
            {
               // getItem returns object, so the stored item is cast back to the entry type; a
               // stored item of another type would raise InvalidCastException here.
               return ((UserPhoneBookEntry)getItem(Index));
            }
            finally
            {
               MonitorExit(mutex);
            }
         }
         set
         {
            object mutex = MonitorEnter("this[int Index],Set");
            try
            {
               // After the item is stored it is pointed at this collection's owner enum, so the
               // entry's own property locks use the same monitor as the collection; with no owner
               // the entry's enum becomes null.
               this.setItem(Index, value);
               ((UserPhoneBookEntry)List[Index]).m_UserPhoneBookEnum = ownerEnum;
            }
            finally
            {
               MonitorExit(mutex);
            }
         }
      }

      /// <summary>
      /// Removes an item from the collection
      /// </summary>
      public virtual new void Remove(UserPhoneBookEntry entry)
      {
         object mutex = MonitorEnter("Remove");
         try
         {
            // The cast to object selects the base-class Remove instead of calling this overload
            // again.
            this.Remove((object)entry);
         }
         finally
         {
            MonitorExit(mutex);
         }
      }

      /// <summary>
      /// Adds an item to the collection
      /// </summary>
      public virtual new void Add(UserPhoneBookEntry entry)
      {
         object mutex = MonitorEnter("Add");
         try
         {
            // The cast to object routes the call to the base Add rather than back into this
            // overload.
            this.Add((object)entry);
            // An entry whose DataRowId is not Guid.Empty may only join a collection that has an
            // owner enum; entries made by the public entry constructor carry Guid.Empty and pass
            // this check.
            if (ownerEnum == null &&
               entry.m_TUserPhoneBookEntry.m_DataRowId != Guid.Empty)
            {
               throw new SSystemCodeException(
               "Adding entry to collection without enum reference is no allowed");
            }
            // The entry's later MonitorEnter calls will now lock the same object as this
            // collection.
            entry.m_UserPhoneBookEnum = ownerEnum;
         }
         finally
         {
            MonitorExit(mutex);
         }
      }

      /// <summary>
      /// Adds a whole collection of items to the collection.
      /// </summary>
      public virtual void Add(UserPhoneBookPrimaryCollection Collection)
      {
         object mutex = MonitorEnter("Add");
         try
         {
            // Monitor locks are re-entrant, so the per-entry Add inside this loop can enter the
            // owner enum again while this method already holds it; each Collection[i] read also
            // locks the source collection's owner.
            for (int i = 0; i < Collection.Count; i++)
            {
               Add(Collection[i]);
            }
         }
         finally
         {
            MonitorExit(mutex);
         }
      }


      /// <summary>
      /// Helper method to create a new secondary collection
      /// </summary>
      /// <returns></returns>
     public virtual UserPhoneBookEntrySortableCollection CreateSortableFilterCollection()
     {
        object mutex = MonitorEnter("CreateSortableFilterCollection");
        try
        {
           // The new sortable collection copies the current entries when it is built; later
           // changes here appear there only after its FillFromPrimaryCollection runs again.
           return new UserPhoneBookEntrySortableCollection(this);
        }
        finally
        {
           MonitorExit(mutex);
        }
     }


      /// <summary>
      /// Searches in the primary collection for an element with the specified values.
      /// Index for primary key check.
      /// </summary>
      /// <returns>Null if not found.</returns>
      public virtual UserPhoneBookEntry GetObjectByPrimaryKey(int EntryID)
      {
         object mutex = MonitorEnter("GetObjectByPrimaryKey");
         try
         {
            // The lookup key is the decimal text of the ID, e.g. EntryID 17 gives the key "17".
            string key = "";
           key += EntryID.ToString();

            return ((UserPhoneBookEntry)GetObjectByKey(key));
         }
         finally
         {
            MonitorExit(mutex);
         }
      }


      /// <summary>
      /// Returns true if the collection contains an element with the specified keys.
      /// </summary>
      public virtual bool ContainsObjectByPrimaryKey(int EntryID)
      {
         object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
         try
         {
            string key = "";
           key += EntryID.ToString();
            // Builds the key the same way as GetObjectByPrimaryKey, so both methods agree on which
            // IDs count as present.
            return (ContainsObjectByKey(key));
         }
         finally
         {
            MonitorExit(mutex);
         }
      }



      /// <summary>
      /// adds the ID keys to the index dictionaries
      /// </summary>
      internal override void AddToKeyDictionaries(object entry)
      {
         UserPhoneBookEntry primaryEntry = (UserPhoneBookEntry)entry;
      }

      /// <summary>
      /// removes the ID keys from the index dictionaries
      /// </summary>
      internal override void RemoveFromKeyDictionaries(object entry)
      {
         UserPhoneBookEntry primaryEntry = (UserPhoneBookEntry)entry;
      }

      /// <summary>
      /// clears all index dictionaries
      /// </summary>
      internal override void ClearKeyDictionaries()
      {
      }

      /// <summary>
      /// returns the mutex for the collection basically the owner enum
      /// </summary>
      internal override object MonitorEnter(string methodName)
      {
         object mutex;
         // Without an owner there is nothing to lock, and the null return tells MonitorExit to
         // skip the release.
         if (ownerEnum == null)
         {
            mutex = null;
         }
         else
         {
            mutex = ownerEnum;
				// The returned reference must be handed to MonitorExit, which the callers in this
				// class do in a finally block so the lock is released on exceptions too.
				Monitor.Enter(mutex);
         }

         return (mutex);
      }

      /// <summary>
      /// Releases the lock on the mutex.
      /// </summary>
      /// <param name="mutex"></param>
      internal override void MonitorExit(object mutex)
      {
         // A null mutex means MonitorEnter took no lock.
         if (mutex != null)
         {
            Monitor.Exit(mutex);
         }
      }


   }


   /// <summary>
   /// Sortable collections for the primary collection
   /// </summary>
   public class UserPhoneBookEntrySortableCollection : List<UserPhoneBookEntry>, System.ComponentModel.IBindingList
   {
      /// <summary>
      /// Member names must equal PropertyDescriptor.Name values exactly, because ApplySort finds
      /// the sort key by comparing the descriptor name with these names as strings.
      /// </summary>
      public enum SortableAttributes
      {
         EntryID,
         UserID,
         Name,
         Number,
         SearchNumber,
         Hide,
         
      }
      //original collection
      protected UserPhoneBookPrimaryCollection m_OrigCollection;

      //current sorting properties;
      private PropertyDescriptor m_SortPropertyDescriptor;
      /// <summary>
      /// Reported by SortDirection and read by ApplySort, where Descending reverses the ascending
      /// sort.
      /// </summary>
      private ListSortDirection m_SortDirection;


      /// <summary>
      /// Implemented explicitly, so handlers can subscribe only through an IBindingList reference;
      /// they are kept in onListChanged.
      /// </summary>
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
      private ListChangedEventHandler onListChanged;

      //constant for the list changed handling.
      private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

   // method implementations

      public UserPhoneBookEntrySortableCollection()
      {
         // A parameterless instance has no source, so FillFromPrimaryCollection only clears it.
         m_OrigCollection = null;
      }

      internal UserPhoneBookEntrySortableCollection(UserPhoneBookPrimaryCollection EntryCollection)
      {
         m_OrigCollection = EntryCollection;
         // Filled right away, so the new list starts as a copy of the primary collection in its
         // current order.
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

      /// <summary>
      /// Copies the entries from the primary collection to this secondary one.
      /// </summary>
      public virtual void FillFromPrimaryCollection()
      {
         // Clearing first makes a refill replace the contents instead of appending duplicates, and
         // leaves the list empty when there is no source.
         Clear();

         if (m_OrigCollection == null)
            return;

         for (int i = 0; i < m_OrigCollection.Count; i++)
         {
            // Entries are added by reference, so this list holds the same entry objects as the
            // primary collection.
            this.Add(m_OrigCollection[i]);
         }
      
      }

      /// <summary>
      /// Applies a sorting mode with current entries.
      /// </summary>
      /// <param name="sorting">Sorting to apply</param>
     public virtual void Sort(SortableAttributes sorting)
     {
        // Each SortableAttributes member picks the comparer for that property; each comparer puts
        // entries whose value is null before entries that have a value.
        IComparer<UserPhoneBookEntry> compare = null;


        if (sorting == SortableAttributes.EntryID)
        {
           compare = new UserPhoneBookEntrySortableCollection.EntryIDComparer();
        }
        else if (sorting == SortableAttributes.UserID)
        {
           compare = new UserPhoneBookEntrySortableCollection.UserIDComparer();
        }
        else if (sorting == SortableAttributes.Name)
        {
           compare = new UserPhoneBookEntrySortableCollection.NameComparer();
        }
        else if (sorting == SortableAttributes.Number)
        {
           compare = new UserPhoneBookEntrySortableCollection.NumberComparer();
        }
        else if (sorting == SortableAttributes.SearchNumber)
        {
           compare = new UserPhoneBookEntrySortableCollection.SearchNumberComparer();
        }
        else if (sorting == SortableAttributes.Hide)
        {
           compare = new UserPhoneBookEntrySortableCollection.HideComparer();
        }
        this.Sort(compare);
     }


      /// <summary>
      /// Raises the ListChanged event.
      /// </summary>
      protected virtual void OnListChanged(ListChangedEventArgs ev)
      {
         // With no subscribers onListChanged is null and nothing is raised.
         if (onListChanged != null)
         {
            onListChanged(this, ev);
         }
      }
   
   // Private implementation methods

      private void ApplySort()
      {
         // With no sort property the list is refilled from the primary collection, which restores
         // its order and drops entries that were added only to this list.
         if (m_SortPropertyDescriptor == null)
         {
            FillFromPrimaryCollection();
            return;
         }

         // Example: a descriptor named "Number" matches SortableAttributes.Number, so the list is
         // sorted with NumberComparer; a name that matches no member leaves the list unchanged.
         foreach (SortableAttributes i in Enum.GetValues(typeof(SortableAttributes)))
         {
            if (m_SortPropertyDescriptor.Name.Equals(i.ToString()))
            {
               Sort(i);
               if (m_SortDirection == ListSortDirection.Descending)
               {
                  // Reversing the ascending result gives descending order, so entries with null
                  // values end up last instead of first.
                  Reverse();
               }
               return;
            }
         }
      }




   #region IBindingList Member

      public void AddIndex(PropertyDescriptor property)
      {
         throw new NotSupportedException("The method or operation is not supported.");
      }

      public object AddNew()
      {
         // The new entry comes from the public constructor, so it has no owner enum and an empty
         // DataRowId; it is added only to this list, not to the primary collection.
         UserPhoneBookEntry newEntry = new UserPhoneBookEntry();
         this.Add(newEntry);
         return newEntry;
      }

      public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
      {
         // Both values are stored before sorting because ApplySort reads them from the fields;
         // listeners then get a Reset event since the whole order may have changed.
         this.m_SortPropertyDescriptor = property;
         this.m_SortDirection = direction;
         ApplySort();
         OnListChanged(m_ResetEvent);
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
         // Clearing the descriptor makes ApplySort refill from the primary collection; the
         // direction field keeps its last value.
         m_SortPropertyDescriptor = null;
         ApplySort();
         OnListChanged(m_ResetEvent);
      }

   #endregion




      public class EntryIDComparer : Comparer<UserPhoneBookEntry>
      {
         public override int Compare(UserPhoneBookEntry x, UserPhoneBookEntry y)
         {
            // Nulls sort first: two nulls are equal, a null x is smaller, a null y makes x larger,
            // and only two set IDs are compared by value; the other comparers below follow the
            // same pattern.
            if (x.IsEntryIDNull && y.IsEntryIDNull)
               return 0;
            if (x.IsEntryIDNull)
               return -1;
            if (y.IsEntryIDNull)
               return 1;

            return x.EntryID.CompareTo(y.EntryID);
         }
      }

      public class UserIDComparer : Comparer<UserPhoneBookEntry>
      {
         public override int Compare(UserPhoneBookEntry x, UserPhoneBookEntry y)
         {
            if (x.IsUserIDNull && y.IsUserIDNull)
               return 0;
            if (x.IsUserIDNull)
               return -1;
            if (y.IsUserIDNull)
               return 1;

            return x.UserID.CompareTo(y.UserID);
         }
      }

      public class NameComparer : Comparer<UserPhoneBookEntry>
      {
         public override int Compare(UserPhoneBookEntry x, UserPhoneBookEntry y)
         {
            if (x.IsNameNull && y.IsNameNull)
               return 0;
            if (x.IsNameNull)
               return -1;
            if (y.IsNameNull)
               return 1;

            // string.CompareTo compares using the current culture, not ordinally.
            return x.Name.CompareTo(y.Name);
         }
      }

      public class NumberComparer : Comparer<UserPhoneBookEntry>
      {
         public override int Compare(UserPhoneBookEntry x, UserPhoneBookEntry y)
         {
            if (x.IsNumberNull && y.IsNumberNull)
               return 0;
            if (x.IsNumberNull)
               return -1;
            if (y.IsNumberNull)
               return 1;

            return x.Number.CompareTo(y.Number);
         }
      }

      public class SearchNumberComparer : Comparer<UserPhoneBookEntry>
      {
         public override int Compare(UserPhoneBookEntry x, UserPhoneBookEntry y)
         {
            if (x.IsSearchNumberNull && y.IsSearchNumberNull)
               return 0;
            if (x.IsSearchNumberNull)
               return -1;
            if (y.IsSearchNumberNull)
               return 1;

            return x.SearchNumber.CompareTo(y.SearchNumber);
         }
      }

      public class HideComparer : Comparer<UserPhoneBookEntry>
      {
         public override int Compare(UserPhoneBookEntry x, UserPhoneBookEntry y)
         {
            if (x.IsHideNull && y.IsHideNull)
               return 0;
            if (x.IsHideNull)
               return -1;
            if (y.IsHideNull)
               return 1;

            // bool.CompareTo orders false before true, so in ascending order entries with Hide
            // false come before those with Hide true.
            return x.Hide.CompareTo(y.Hide);
         }
      }
   }

}
