/*
 * Presents a list of PortBundleParameterEntry objects that a data-bound control can sort by column
 * through IBindingList. The list is filled by copying the entries of a
 * PortBundleParameterEntryCollection. The public ApplySort stores the requested property and
 * direction, matches the property's name against the SortableAttributes enum to pick one of the
 * nested null-aware comparers, sorts, reverses for a descending sort, and then raises a Reset
 * ListChanged event. RemoveSort clears the stored property so the list is rebuilt from the source
 * collection in its original order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

namespace TorveRia.Proxies.PortBundle
{
    public class PortBundleParameterEntrySortableCollection : List<PortBundleParameterEntry>, IBindingList
    {
        #region IBindingList Members

        /// <summary>
        /// Source of the entries; null when built with the parameterless constructor, in which case
        /// every refill leaves this list empty.
        /// </summary>
        protected PortBundleParameterEntryCollection m_OrigCollection;
        /// <summary>
        /// Property chosen by the last ApplySort call; null means no sort, which makes the private
        /// ApplySort refill from the source instead of sorting.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;
        private ListSortDirection m_SortDirection;
        /// <summary>
        /// Backing delegate for the explicitly implemented ListChanged event, so handlers can only
        /// subscribe through an IBindingList reference.
        /// </summary>
        private ListChangedEventHandler onListChanged;
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }
        /// <summary>
        /// A single Reset instance with index -1 is reused for every notification, telling bound
        /// controls to re-read the whole list rather than one row.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        public PortBundleParameterEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        /// <summary>
        /// Copies the source entries at once, so the list starts in the source collection's index
        /// order.
        /// </summary>
        internal PortBundleParameterEntrySortableCollection(PortBundleParameterEntryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        #endregion

        #region IBindingList Members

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
        /// Clear runs before the null check, so the list is emptied even when there is no source;
        /// entries added through AddNew that are not in the source are dropped on every refill.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            Clear();
            if (m_OrigCollection == null)
                return;

            // Entries are added by index, keeping the source order, which is the order RemoveSort
            // restores.
            for (int i = 0; i < m_OrigCollection.Count; i++)
            {
                this.Add(m_OrigCollection[i]);
            }
        }

        /// <summary>
        /// Member names must match PropertyDescriptor names exactly, because ApplySort selects a
        /// member by comparing names as strings; ApplySort's loop also assumes EntryID is first and
        /// ValueBit is last.
        /// </summary>
        public enum SortableAttributes
        {
            EntryID,
            PortBundleID,
            Name,
            ValueType,
            ValueString,
            ValueText,
            ValueInt,
            ValueDecimal,
            ValueGuid,
            ValueBit,
        }

        /// <summary>
        /// Sorts in place and always ascending; descending order is produced afterwards by the
        /// caller reversing the list.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<PortBundleParameterEntry> comparer = null;

            switch (sorting)
            {
                case SortableAttributes.EntryID:
                    comparer = new EntryIDComparer();
                    break;
                case SortableAttributes.PortBundleID:
                    comparer = new PortBundleIDComparer();
                    break;
                case SortableAttributes.Name:
                    comparer = new NameComparer();
                    break;
                case SortableAttributes.ValueType:
                    comparer = new ValueTypeComparer();
                    break;
                case SortableAttributes.ValueString:
                    comparer = new ValueStringComparer();
                    break;
                case SortableAttributes.ValueText:
                    comparer = new ValueTextComparer();
                    break;
                case SortableAttributes.ValueInt:
                    comparer = new ValueIntComparer();
                    break;
                case SortableAttributes.ValueDecimal:
                    comparer = new ValueDecimalComparer();
                    break;
                case SortableAttributes.ValueGuid:
                    comparer = new ValueGuidComparer();
                    break;
                case SortableAttributes.ValueBit:
                    comparer = new ValueBitComparer();
                    break;
            }

            base.Sort(comparer);
        }
        /// <summary>
        /// Each nested comparer follows the same rule: two null fields compare equal, a null field
        /// sorts before any value, and two values use the field's own CompareTo. For EntryID values
        /// null, 3 and 1 the ascending order is null, 1, 3.
        /// </summary>
        public class EntryIDComparer : Comparer<PortBundleParameterEntry>
        {
            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
            {
                // The Is...Null checks run first, so the typed property is read only when both
                // sides hold a value.
                if (x.IsEntryIDNull && y.IsEntryIDNull)
                    return 0;
                else if (x.IsEntryIDNull)
                    return -1;
                else if (y.IsEntryIDNull)
                    return 1;
                return x.EntryID.CompareTo(y.EntryID);
            }
        }

        public class PortBundleIDComparer : Comparer<PortBundleParameterEntry>
        {
            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
            {
                if (x.IsPortBundleIDNull && y.IsPortBundleIDNull)
                    return 0;
                else if (x.IsPortBundleIDNull)
                    return -1;
                else if (y.IsPortBundleIDNull)
                    return 1;
                return x.PortBundleID.CompareTo(y.PortBundleID);
            }
        }

        public class NameComparer : Comparer<PortBundleParameterEntry>
        {
            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
            {
                if (x.IsNameNull && y.IsNameNull)
                    return 0;
                else if (x.IsNameNull)
                    return -1;
                else if (y.IsNameNull)
                    return 1;
                return x.Name.CompareTo(y.Name);
            }
        }

        public class ValueTypeComparer : Comparer<PortBundleParameterEntry>
        {
            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
            {
                if (x.IsValueTypeNull && y.IsValueTypeNull)
                    return 0;
                else if (x.IsValueTypeNull)
                    return -1;
                else if (y.IsValueTypeNull)
                    return 1;
                return x.ValueType.CompareTo(y.ValueType);
            }
        }

        public class ValueStringComparer : Comparer<PortBundleParameterEntry>
        {
            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
            {
                if (x.IsValueStringNull && y.IsValueStringNull)
                    return 0;
                else if (x.IsValueStringNull)
                    return -1;
                else if (y.IsValueStringNull)
                    return 1;
                return x.ValueString.CompareTo(y.ValueString);
            }
        }

        public class ValueTextComparer : Comparer<PortBundleParameterEntry>
        {
            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
            {
                if (x.IsValueTextNull && y.IsValueTextNull)
                    return 0;
                else if (x.IsValueTextNull)
                    return -1;
                else if (y.IsValueTextNull)
                    return 1;
                return x.ValueText.CompareTo(y.ValueText);
            }
        }

        public class ValueIntComparer : Comparer<PortBundleParameterEntry>
        {
            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
            {
                if (x.IsValueIntNull && y.IsValueIntNull)
                    return 0;
                else if (x.IsValueIntNull)
                    return -1;
                else if (y.IsValueIntNull)
                    return 1;
                return x.ValueInt.CompareTo(y.ValueInt);
            }
        }

        public class ValueDecimalComparer : Comparer<PortBundleParameterEntry>
        {
            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
            {
                if (x.IsValueDecimalNull && y.IsValueDecimalNull)
                    return 0;
                else if (x.IsValueDecimalNull)
                    return -1;
                else if (y.IsValueDecimalNull)
                    return 1;
                return x.ValueDecimal.CompareTo(y.ValueDecimal);
            }
        }

        public class ValueGuidComparer : Comparer<PortBundleParameterEntry>
        {
            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
            {
                if (x.IsValueGuidNull && y.IsValueGuidNull)
                    return 0;
                else if (x.IsValueGuidNull)
                    return -1;
                else if (y.IsValueGuidNull)
                    return 1;
                return x.ValueGuid.CompareTo(y.ValueGuid);
            }
        }

        public class ValueBitComparer : Comparer<PortBundleParameterEntry>
        {
            public override int Compare(PortBundleParameterEntry x, PortBundleParameterEntry y)
            {
                if (x.IsValueBitNull && y.IsValueBitNull)
                    return 0;
                else if (x.IsValueBitNull)
                    return -1;
                else if (y.IsValueBitNull)
                    return 1;
                return x.ValueBit.CompareTo(y.ValueBit);
            }
        }
        /// <summary>
        /// Invokes the handlers registered through IBindingList.ListChanged, with this list as
        /// sender; nothing happens when none are registered.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }
        /// <summary>
        /// Performs the stored sort without raising an event; the public ApplySort and RemoveSort
        /// raise the Reset event afterwards.
        /// </summary>
        private void ApplySort()
        {
            // With no sort property, the list is rebuilt from the source so it returns to its
            // unsorted order.
            if (m_SortPropertyDescriptor == null)
            {
                this.FillFromPrimaryCollection();
                return;
            }

            // Walks the enum from its first to its last member, relying on the members being
            // contiguous; ToString on each gives the name compared below.
            for (SortableAttributes atr = SortableAttributes.EntryID; atr <= SortableAttributes.ValueBit; atr++)
            {
                // The comparison is case-sensitive and ordinal-style through string.Equals; if no
                // member matches, the list keeps its current order and contents.
                if (m_SortPropertyDescriptor.Name.Equals(atr.ToString()))
                {
                    this.Sort(atr);
                    // Reversing the ascending result moves null fields to the end: null, 1, 3
                    // becomes 3, 1, null.
                    if (m_SortDirection == ListSortDirection.Descending)
                    {
                        this.Reverse();
                    }
                    // Stops after the first match, since enum names are distinct.
                    break;
                }
            }
        }

        /// <summary>
        /// not use 
        /// </summary>
        /// <param name="property"></param>
        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Creates a default entry and appends it to this list only; the source collection is not
        /// changed, so a later refill drops it.
        /// </summary>
        public object AddNew()
        {
            PortBundleParameterEntry portBundleParameterEntry = new PortBundleParameterEntry();
            this.Add(portBundleParameterEntry);
            return portBundleParameterEntry;
        }

        /// <summary>
        /// Apply sort to the collection
        /// </summary>
        /// <param name="property"></param>
        /// <param name="direction"></param>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            // Both values are stored before sorting because the private ApplySort reads them from
            // the fields, and SortProperty and SortDirection report them afterwards.
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            // The Reset event is raised after sorting so bound controls redraw from the reordered
            // list.
            this.OnListChanged(m_ResetEvent);
        }

        /// <summary>
        /// not use
        /// </summary>
        /// <param name="property"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// not use
        /// </summary>
        /// <param name="property"></param>
        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveSort()
        {
            // Clearing the property makes the private ApplySort refill from the source, restoring
            // its order; the stored direction is left as it was.
            m_SortPropertyDescriptor = null;
            ApplySort();
            this.OnListChanged(m_ResetEvent);
        }

        #endregion
    }
}
