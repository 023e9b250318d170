/*
 * Presents PortBundleParameterEntry items as a list that data-binding code can sort by any of ten
 * entry fields. Entries are copied in from a source collection, and each field has its own
 * comparer. A binding caller passes a property descriptor to ApplySort, which matches the
 * descriptor's name against the SortableAttributes names, sorts ascending with that field's
 * comparer, and reverses the list for descending order. RemoveSort clears the descriptor and
 * refills the list from the source. Both methods then raise a Reset notification to subscribers.
 * The source reference, sort descriptor and direction are the state shared by these members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.IppbxServer
{
    public class PortBundleParameterEntrySortableCollection : List<PortBundleParameterEntry>, IBindingList
    {
        /// <summary>
        /// Member names must match the bound property names exactly, because ApplySort finds the
        /// sort field by comparing each member's ToString() with the descriptor name. ApplySort
        /// also loops only from EntryID through ValueBit, so a new member placed outside that range
        /// is never matched.
        /// </summary>
        public enum SortableAttributes { EntryID, PortBundleID, Name, ValueType, ValueString, ValueText, ValueInt, ValueDecimal, ValueGuid, ValueBit }

        /// <summary>
        /// Each comparer below follows the same rule for its own field. Two entries flagged null
        /// compare equal, and a null-flagged entry sorts before any entry with a value. Otherwise
        /// the field values' own CompareTo decides. For example, EntryIDs null, 5 and 3 sort
        /// ascending as null, 3, 5.
        /// </summary>
        public class EntryIDComparer : Comparer<PortBundleParameterEntry>
        {
          public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
          {
              // The null flags are checked before the values are read, so the typed values of
              // null-flagged entries never take part in the comparison.
              if (x.IsEntryIDNull && y.IsEntryIDNull)
              {
                 return 0;
              }
              if (x.IsEntryIDNull)
              {
                 return -1;
              }
              else if (y.IsEntryIDNull)
              {
                 return 1;
              }
              return x.EntryID.CompareTo(y.EntryID);
          }
        }
        public class PortBundleIDComparer : Comparer<PortBundleParameterEntry>
        {
          public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
          {
              if (x.IsPortBundleIDNull && y.IsPortBundleIDNull)
              {
                 return 0;
              }
              if (x.IsPortBundleIDNull)
              {
                 return -1;
              }
              else if (y.IsPortBundleIDNull)
              {
                 return 1;
              }
              return x.PortBundleID.CompareTo(y.PortBundleID);
          }
        }
        public class NameComparer : Comparer<PortBundleParameterEntry>
        {
          public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
          {
              if (x.IsNameNull && y.IsNameNull)
              {
                 return 0;
              }
              if (x.IsNameNull)
              {
                 return -1;
              }
              else if (y.IsNameNull)
              {
                 return 1;
              }
              return x.Name.CompareTo(y.Name);
          }
        }
        public class ValueTypeComparer : Comparer<PortBundleParameterEntry>
        {
          public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
          {
              if (x.IsValueTypeNull && y.IsValueTypeNull)
              {
                 return 0;
              }
              if (x.IsValueTypeNull)
              {
                 return -1;
              }
              else if (y.IsValueTypeNull)
              {
                 return 1;
              }
              return x.ValueType.CompareTo(y.ValueType);
          }
        }
        public class ValueStringComparer : Comparer<PortBundleParameterEntry>
        {
          public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
          {
              if (x.IsValueStringNull && y.IsValueStringNull)
              {
                 return 0;
              }
              if (x.IsValueStringNull)
              {
                 return -1;
              }
              else if (y.IsValueStringNull)
              {
                 return 1;
              }
              return x.ValueString.CompareTo(y.ValueString);
          }
        }
        public class ValueTextComparer : Comparer<PortBundleParameterEntry>
        {
          public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
          {
              if (x.IsValueTextNull && y.IsValueTextNull)
              {
                 return 0;
              }
              if (x.IsValueTextNull)
              {
                 return -1;
              }
              else if (y.IsValueTextNull)
              {
                 return 1;
              }
              return x.ValueText.CompareTo(y.ValueText);
          }
        }
        public class ValueIntComparer : Comparer<PortBundleParameterEntry>
        {
          public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
          {
              if (x.IsValueIntNull && y.IsValueIntNull)
              {
                 return 0;
              }
              if (x.IsValueIntNull)
              {
                 return -1;
              }
              else if (y.IsValueIntNull)
              {
                 return 1;
              }
              return x.ValueInt.CompareTo(y.ValueInt);
          }
        }
        public class ValueDecimalComparer : Comparer<PortBundleParameterEntry>
        {
          public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
          {
              if (x.IsValueDecimalNull && y.IsValueDecimalNull)
              {
                 return 0;
              }
              if (x.IsValueDecimalNull)
              {
                 return -1;
              }
              else if (y.IsValueDecimalNull)
              {
                 return 1;
              }
              return x.ValueDecimal.CompareTo(y.ValueDecimal);
          }
        }
        public class ValueGuidComparer : Comparer<PortBundleParameterEntry>
        {
          public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
          {
              if (x.IsValueGuidNull && y.IsValueGuidNull)
              {
                 return 0;
              }
              if (x.IsValueGuidNull)
              {
                 return -1;
              }
              else if (y.IsValueGuidNull)
              {
                 return 1;
              }
              return x.ValueGuid.CompareTo(y.ValueGuid);
          }
        }
        public class ValueBitComparer : Comparer<PortBundleParameterEntry>
        {
          public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
          {
              if (x.IsValueBitNull && y.IsValueBitNull)
              {
                 return 0;
              }
              if (x.IsValueBitNull)
              {
                 return -1;
              }
              else if (y.IsValueBitNull)
              {
                 return 1;
              }
              return x.ValueBit.CompareTo(y.ValueBit);
          }
        }

        /// <summary>
        /// This is null when the public constructor is used. In that case
        /// FillFromPrimaryCollection, and therefore RemoveSort, leaves the list empty.
        /// </summary>
        protected PortBundleParameterEntryCollection m_OrigCollection;
        private PropertyDescriptor m_SortPropertyDescriptor = null;
        private ListSortDirection m_SortDirection = ListSortDirection.Ascending;
        /// <summary>
        /// Backing delegate for the explicitly implemented IBindingList.ListChanged event.
        /// OnListChanged invokes it.
        /// </summary>
        ListChangedEventHandler onListChanged;

        public PortBundleParameterEntrySortableCollection()
           : base()
        {
            m_OrigCollection = null;
        }

        /// <summary>
        /// Fills the list from the given source as soon as it is constructed, in the source's index
        /// order.
        /// </summary>
        internal PortBundleParameterEntrySortableCollection(PortBundleParameterEntryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        #region Implementation of IBindingList
        /// <summary>
        /// A single Reset argument object is reused for every notification. An index of -1 means
        /// the change concerns the whole list rather than one item.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        public bool AllowEdit { get { return true; } }

        public bool AllowNew { get { return true; } }

        public bool AllowRemove { get { return true; } }

        /// <summary>
        /// Reports true whether or not a sort descriptor is currently set, including after
        /// RemoveSort.
        /// </summary>
        public bool IsSorted { get { return true; } }

        public ListSortDirection SortDirection { get { return m_SortDirection; } }

        public PropertyDescriptor SortProperty { get { return m_SortPropertyDescriptor; } }

        /// <summary>
        /// Although this returns false, ListChanged is still raised with a Reset after ApplySort
        /// and RemoveSort.
        /// </summary>
        public bool SupportsChangeNotification { get { return false; } }
        public bool SupportsSearching { get { return false; } }
        public bool SupportsSorting { get { return true; } }

        event ListChangedEventHandler IBindingList.ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        public virtual void FillFromPrimaryCollection()
        {
           // The list is cleared first so repeated calls do not duplicate entries. When there is
           // no source, the early return leaves the list empty.
           Clear();
            
           if (m_OrigCollection == null) return;

           for (int i = 0; i < m_OrigCollection.Count; i++)
           {
               Add(m_OrigCollection[i]);
           }
        }

        /// <summary>
        /// Chooses the comparer for the requested field and always sorts ascending. Descending
        /// order is produced by the caller reversing the result.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<PortBundleParameterEntry> comparer = null;

            if (sorting == SortableAttributes.EntryID)
            {
               comparer = new EntryIDComparer();
            }
            else if (sorting == SortableAttributes.PortBundleID)
            {
               comparer = new PortBundleIDComparer();
            }
            else if (sorting == SortableAttributes.Name)
            {
               comparer = new NameComparer();
            }
            else if (sorting == SortableAttributes.ValueType)
            {
               comparer = new ValueTypeComparer();
            }
            else if (sorting == SortableAttributes.ValueString)
            {
               comparer = new ValueStringComparer();
            }
            else if (sorting == SortableAttributes.ValueText)
            {
               comparer = new ValueTextComparer();
            }
            else if (sorting == SortableAttributes.ValueInt)
            {
               comparer = new ValueIntComparer();
            }
            else if (sorting == SortableAttributes.ValueDecimal)
            {
               comparer = new ValueDecimalComparer();
            }
            else if (sorting == SortableAttributes.ValueGuid)
            {
               comparer = new ValueGuidComparer();
            }
            else if (sorting == SortableAttributes.ValueBit)
            {
               comparer = new ValueBitComparer();
            }
            // If sorting matches none of the ten values, comparer is still null, and List<T>.Sort
            // then uses the default comparer for the entry type. List<T>.Sort is not stable, so
            // entries with equal keys, such as several null-flagged ones, may change their
            // relative order.
            Sort(comparer);
        }

        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }

        /// <summary>
        /// Reads the sort state from the fields rather than from parameters, so both public callers
        /// must set those fields before calling. A null descriptor restores the source order by
        /// refilling the list. A descriptor whose name matches no SortableAttributes member leaves
        /// the list as it is.
        /// </summary>
        private void ApplySort()
        {
         if (m_SortPropertyDescriptor == null)
         {
            FillFromPrimaryCollection();
            return;
         }
         for (SortableAttributes idx = SortableAttributes.EntryID; idx <= SortableAttributes.ValueBit; idx++)
         {
            // string.Equals is an ordinal, case-sensitive comparison, so a descriptor named
            // "valueint" does not match ValueInt.
            if (m_SortPropertyDescriptor.Name.Equals(idx.ToString()))
            {
               Sort(idx);
               // Reversing the ascending result also moves null-flagged entries to the end. For
               // example, ValueInt values null, 1, 7 sorted Descending become 7, 1, null.
               if (this.m_SortDirection == ListSortDirection.Descending) Reverse();
               break;
            }
         }
        }

        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Appends a default-constructed entry at the end of the list. It neither re-sorts the list
        /// nor raises ListChanged, and the new entry is not added to the source collection.
        /// </summary>
        public object AddNew()
        {
            PortBundleParameterEntry newItem = new PortBundleParameterEntry();
            Add(newItem);
            return newItem;
        }

        /// <summary>
        /// The descriptor and direction are stored before the private ApplySort runs because it
        /// reads them from the fields. The Reset event afterwards tells bound controls to reload
        /// the whole list.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;

            ApplySort();

            OnListChanged(m_ResetEvent);
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Refilling from the source discards the current order and also any entries that exist
        /// only in this list, such as those created by AddNew. The stored direction is kept.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }

        #endregion Implementation of IBindingList
    }
}
