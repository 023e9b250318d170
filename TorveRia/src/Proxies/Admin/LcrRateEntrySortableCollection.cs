/*
 * Keeps a list of LcrRateEntry objects that a bound view can sort through IBindingList, by rate id
 * or by the enabled flag. Entries are copied from a primary collection when the list is built, and
 * copied again whenever the sort is removed. ApplySort(property, direction) stores the property
 * and direction and sorts the list in place with one of the nested comparers. For a descending
 * sort it then reverses the list. It ends by raising a Reset ListChanged event so listeners read
 * the whole list again.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.ComponentModel;

namespace TorveRia.Proxies.Admin
{
   /// <summary>
   /// Klasse für die sortierbare LcrRatelist
   /// </summary>
   public class LcrRateEntrySortableCollection : List<LcrRateEntry>, IBindingList
   {
      /// <summary>
      /// Member names must equal the PropertyDescriptor names a binding passes in, because
      /// ApplySort matches them by string comparison.
      /// </summary>
      public enum SortableAttributes
      {
         RateId,
         Enabled
      }

      public class RateIdComparer : Comparer<LcrRateEntry>
      {
         public override int Compare ( LcrRateEntry x, LcrRateEntry y )
         {
            // An entry with no rate id sorts before any entry that has one, and two such entries
            // compare equal; for example null against 5 returns -1, so nulls come first in
            // ascending order.
            if(x.IsRateIdNull && y.IsRateIdNull)
               return 0;
            if(x.IsRateIdNull)
               return -1;
            if(y.IsRateIdNull)
               return 1;
            return x.RateId.CompareTo ( y.RateId );
         }
      }

      public class EnabledComparer : Comparer<LcrRateEntry>
      {
         public override int Compare ( LcrRateEntry x, LcrRateEntry y )
         {
            // Same null ordering as RateIdComparer: entries without an enabled value come first,
            // and two of them compare equal.
            if(x.IsEnabledNull && y.IsEnabledNull)
               return 0;
            if(x.IsEnabledNull)
               return -1;
            if(y.IsEnabledNull)
               return 1;
            return x.Enabled.CompareTo ( y.Enabled );
         }
      }

      /// <summary>
      /// The source of the entries. It is null when the public constructor is used, and
      /// FillFromPrimaryCollection then leaves the list empty.
      /// </summary>
      protected LcrRatePrimaryCollection m_OrigCollection;

      public LcrRateEntrySortableCollection ()
      {
         m_OrigCollection = null;
      }

      internal LcrRateEntrySortableCollection ( LcrRatePrimaryCollection EntryCollection )
      {
         m_OrigCollection = EntryCollection;
         // The list starts in the order of the source collection.
         FillFromPrimaryCollection ();
      }

      #region IBindingList Members

      /// <summary>
      /// Null means no sort is active; the private ApplySort then rebuilds the list from the source
      /// instead of sorting.
      /// </summary>
      private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
      private System.ComponentModel.ListSortDirection m_SortDirection;

      /// <summary>
      /// Backing delegate for the explicit ListChanged event; it stays null until a handler
      /// subscribes, so OnListChanged checks it.
      /// </summary>
      private System.ComponentModel.ListChangedEventHandler onListChanged;

      event System.ComponentModel.ListChangedEventHandler IBindingList.ListChanged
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
      /// One Reset instance with index -1 is reused for every sort change, since a reset names no
      /// single item.
      /// </summary>
      private System.ComponentModel.ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs ( ListChangedType.Reset, -1 );

      public virtual void FillFromPrimaryCollection ()
      {
         // Clearing first keeps repeated calls from doing anything but copying the source again;
         // entry references are added in source order.
         Clear ();

         if(m_OrigCollection == null)
         {
            return;
         }

         for(int i = 0 ; i < m_OrigCollection.Count ; i++)
         {
            Add ( m_OrigCollection[ i ] );
         }
      }

      public virtual void Sort ( SortableAttributes sorting )
      {
         // A new comparer is built on each call, picked by the enum value.
         IComparer<LcrRateEntry> comparer = null;

         switch(sorting)
         {
            case SortableAttributes.RateId:
               comparer = new RateIdComparer ();
               break;
            case SortableAttributes.Enabled:
               comparer = new EnabledComparer ();
               break;
         }

         base.Sort ( comparer );
      }


      protected virtual void OnListChanged ( ListChangedEventArgs ev )
      {
         if(onListChanged != null)
         {
            onListChanged ( this, ev );
         }
      }

      /// <summary>
      /// Tries each enum member in turn against the descriptor name. A descriptor named "Enabled"
      /// fails on RateId, matches Enabled, sorts, and stops. A name matching neither member leaves
      /// the order as it was.
      /// </summary>
      private void ApplySort ()
      {
         if(m_SortPropertyDescriptor == null)
         {
            // Refilling rebuilds the list in source order, so only entries present in the source
            // remain.
            FillFromPrimaryCollection ();
            return;
         }

         // The loop bounds rely on RateId and Enabled being the first and last enum members.
         for(SortableAttributes sortEnum = SortableAttributes.RateId ; sortEnum <= SortableAttributes.Enabled ; sortEnum++)
         {
            if(m_SortPropertyDescriptor.Name.Equals ( sortEnum.ToString () ))
            {
               Sort ( sortEnum );

               if(m_SortDirection == ListSortDirection.Descending)
               {
                  // Descending order is made by reversing the ascending result, not by a reversed
                  // comparer.
                  Reverse ();
               }
               break;
            }
         }
      }


      public void AddIndex ( System.ComponentModel.PropertyDescriptor property )
      {
         throw new NotImplementedException ();
      }

      public object AddNew ()
      {
         // The new entry is added to this list only, not to the source collection.
         LcrRateEntry newEntry = new LcrRateEntry ();
         Add ( newEntry );
         return newEntry;
      }

      public void ApplySort ( System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction )
      {
         // State is stored before sorting because the private ApplySort reads these fields.
         m_SortPropertyDescriptor = property;
         m_SortDirection = direction;

         ApplySort ();
         OnListChanged ( m_ResetEvent );
      }

      public int Find ( System.ComponentModel.PropertyDescriptor property, object key )
      {
         throw new NotImplementedException ();
      }


      public void RemoveIndex ( System.ComponentModel.PropertyDescriptor property )
      {
         throw new NotImplementedException ();
      }

      public void RemoveSort ()
      {
         // Clearing the descriptor makes ApplySort restore source order.
         m_SortPropertyDescriptor = null;
         ApplySort ();
         OnListChanged ( m_ResetEvent );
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

      public System.ComponentModel.ListSortDirection SortDirection
      {
         get
         {
            return m_SortDirection;
         }
      }

      public System.ComponentModel.PropertyDescriptor SortProperty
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

      public bool IsSorted
      {
         get
         {
            return true;
         }
      }

      #endregion
   }
}
