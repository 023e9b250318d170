/*
 * Holds a sortable copy of the entries of a FeatureProfilePrimaryCollection as a plain List of
 * FeatureProfileEntry, and exposes it through IBindingList so bound controls can sort it. The
 * entries are copied from the source collection, either at construction or when
 * FillFromPrimaryCollection is called. A sort request names a property descriptor, which ApplySort
 * matches by name to one of the SortableAttributes values. It then sorts in place with the
 * matching comparer and reverses the list for descending order. Removing the sort refills from the
 * source, restoring its order, and each sort change raises a Reset ListChanged event to
 * subscribers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.ComponentModel;



namespace TorveRia.Proxies.FeatureProfiles
{
    public class FeatureProfileEntrySortableCollection : List<FeatureProfileEntry>, IBindingList, IList, ICollection, IEnumerable
    {
        #region IBindingList implementation
        /// <summary>
        /// Handlers are kept in onListChanged, which OnListChanged invokes; the event is reachable
        /// only through the IBindingList interface.
        /// </summary>
        event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
        {
            add { this.onListChanged += value; }
            remove { this.onListChanged -= value; }
        }
        #endregion


        /// <summary>
        /// Source of the entries; stays null with the public constructor, and then
        /// FillFromPrimaryCollection leaves the list empty.
        /// </summary>
        protected FeatureProfilePrimaryCollection m_OrigCollection = null;
        /// <summary>
        /// Null means no sort is active, which makes ApplySort restore source order instead of
        /// sorting.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor = null;
        private ListSortDirection m_SortDirection = ListSortDirection.Ascending;
        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// One Reset event with index -1 is reused for every sort change, because it tells
        /// listeners to reread the whole list rather than a single item.
        /// </summary>
        ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);


        public FeatureProfileEntrySortableCollection()
        {
            m_OrigCollection = null;
        }
        /// <summary>
        /// Fills the list at once, so the instance matches the source as soon as it is built.
        /// </summary>
        internal FeatureProfileEntrySortableCollection(FeatureProfilePrimaryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        #region IBindingList properties
        public bool AllowEdit { get { return true; } }
        public bool AllowNew { get { return true; } }
        public bool AllowRemove { get { return true; } }
        public bool IsSorted { get { return true; } }
        public ListSortDirection SortDirection { get { return m_SortDirection; } }
        public PropertyDescriptor SortProperty { get { return m_SortPropertyDescriptor; } }
        public bool SupportsChangeNotification { get { return false; } }
        public bool SupportsSearching { get { return false; } }
        public bool SupportsSorting { get { return true; } }


        #endregion
        /// <summary>
        /// Clears first, so repeated calls never duplicate entries. It then copies by index in
        /// source order, which RemoveSort relies on to undo a sort.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            base.Clear();
            if (m_OrigCollection == null)
                return;


            for (int i = 0; i < m_OrigCollection.Count; ++i)
            {
                base.Add(m_OrigCollection[i]);
            }
        }

        #region Sort routines for each sorting method

        /// <summary>
        /// Each comparer below treats two null values as equal, puts a null value before a set one,
        /// and otherwise uses the value's own CompareTo. For example, an entry with a null
        /// FeatureProfileID compared with one holding 5 gives -1, so nulls lead in ascending order
        /// and trail after a descending reverse.
        /// </summary>
        public class FeatureProfileIDComparer : Comparer<FeatureProfileEntry>
        {
            public override int Compare(FeatureProfileEntry x, FeatureProfileEntry y)
            {

                if (x.IsFeatureProfileIDNull && y.IsFeatureProfileIDNull)
                    return 0;
                else if (x.IsFeatureProfileIDNull)
                    return -1;
                else if (y.IsFeatureProfileIDNull)
                    return 1;
                else
                    return (x.FeatureProfileID.CompareTo(y.FeatureProfileID));

            }
        }
        public class NameComparer : Comparer<FeatureProfileEntry>
        {
            public override int Compare(FeatureProfileEntry x, FeatureProfileEntry y)
            {

                if (x.IsNameNull && y.IsNameNull)
                    return 0;
                else if (x.IsNameNull)
                    return -1;
                else if (y.IsNameNull)
                    return 1;
                else
                    return (x.Name.CompareTo(y.Name));

            }
        }
        public class DescriptionComparer : Comparer<FeatureProfileEntry>
        {
            public override int Compare(FeatureProfileEntry x, FeatureProfileEntry y)
            {

                if (x.IsDescriptionNull && y.IsDescriptionNull)
                    return 0;
                else if (x.IsDescriptionNull)
                    return -1;
                else if (y.IsDescriptionNull)
                    return 1;
                else
                    return (x.Description.CompareTo(y.Description));

            }
        }
        public class DisplayNameComparer : Comparer<FeatureProfileEntry>
        {
            public override int Compare(FeatureProfileEntry x, FeatureProfileEntry y)
            {

                if (x.IsDisplayNameNull && y.IsDisplayNameNull)
                    return 0;
                else if (x.IsDisplayNameNull)
                    return -1;
                else if (y.IsDisplayNameNull)
                    return 1;
                else
                    return (x.DisplayName.CompareTo(y.DisplayName));

            }
        }
        public class ReadOnlyComparer : Comparer<FeatureProfileEntry>
        {
            public override int Compare(FeatureProfileEntry x, FeatureProfileEntry y)
            {

                if (x.IsReadOnlyNull && y.IsReadOnlyNull)
                    return 0;
                else if (x.IsReadOnlyNull)
                    return -1;
                else if (y.IsReadOnlyNull)
                    return 1;
                else
                    return (x.ReadOnly.CompareTo(y.ReadOnly));

            }
        }
        public class GlobalIdComparer : Comparer<FeatureProfileEntry>
        {
            public override int Compare(FeatureProfileEntry x, FeatureProfileEntry y)
            {

                if (x.IsGlobalIdNull && y.IsGlobalIdNull)
                    return 0;
                else if (x.IsGlobalIdNull)
                    return -1;
                else if (y.IsGlobalIdNull)
                    return 1;
                else
                    return (x.GlobalId.CompareTo(y.GlobalId));

            }
        }

        /// <summary>
        /// The member names must match the property descriptor names, since ApplySort compares the
        /// descriptor's Name with each value's ToString().
        /// </summary>
        public enum SortableAttributes
        {
            FeatureProfileID,
            Name,
            Description,
            DisplayName,
            ReadOnly,
            GlobalId
        }
        /// <summary>
        /// Picks the comparer for the attribute and sorts in place with List.Sort, which is not
        /// stable, so entries with equal keys may change relative order.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<FeatureProfileEntry> cmprers = null;
            if (sorting == SortableAttributes.FeatureProfileID) { cmprers = new FeatureProfileIDComparer(); }
            else if (sorting == SortableAttributes.Name) { cmprers = new NameComparer(); }
            else if (sorting == SortableAttributes.Description) { cmprers = new DescriptionComparer(); }
            else if (sorting == SortableAttributes.DisplayName) { cmprers = new DisplayNameComparer(); }
            else if (sorting == SortableAttributes.ReadOnly) { cmprers = new ReadOnlyComparer(); }
            else if (sorting == SortableAttributes.GlobalId) { cmprers = new GlobalIdComparer(); }

            base.Sort(cmprers);
        }
        #endregion
        /// <summary>
        /// Checks for subscribers first, because invoking a null delegate would throw.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }

        /// <summary>
        /// Walks the enum values from FeatureProfileID to GlobalId and sorts by the first whose
        /// name equals the descriptor's Name. If nothing matches, the list keeps its current order.
        /// For example, the name "DisplayName" with Descending sorts with DisplayNameComparer and
        /// then reverses the whole list. Ascending stops the loop after the sort, with no reverse.
        /// </summary>
        private void ApplySort()
        {
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }
            for (SortableAttributes attrib = SortableAttributes.FeatureProfileID; attrib <= SortableAttributes.GlobalId; attrib++)
            {
                if (m_SortPropertyDescriptor.Name.Equals(attrib.ToString()))
                {
                    Sort(attrib);
                    if (m_SortDirection == ListSortDirection.Descending)
                    {
                        Reverse();
                        return;
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }

        #region IBindingList methods
        public void AddIndex(PropertyDescriptor property) { throw new NotImplementedException("The method or operation is not implemented."); }
        /// <summary>
        /// Only this list receives the new entry, not the source collection, so a later RemoveSort
        /// refill leaves it out.
        /// </summary>
        public object AddNew() { FeatureProfileEntry entry = new FeatureProfileEntry(); this.Add(entry); return entry; }

        /// <summary>
        /// Stores the property and direction before sorting, because the private ApplySort reads
        /// both fields; listeners are told to reload only after the list is reordered.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }
        public int Find(PropertyDescriptor property, object key) { throw new NotImplementedException("The method or operation is not implemented."); }
        public void RemoveIndex(PropertyDescriptor property) { throw new NotImplementedException("The method or operation is not implemented."); }
        /// <summary>
        /// Clearing the descriptor makes ApplySort refill from the source instead of sorting.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }
        #endregion
    }
}
