/*
 * Keeps a bindable, sortable list of reseller entries copied in order from a primary collection. A
 * binding client calls ApplySort with a property descriptor. Its Name is matched against the
 * SortableAttributes names to pick one of the per-field comparers, and the list is then sorted in
 * place, and reversed for descending order. RemoveSort clears the descriptor and refills from the
 * primary collection, which restores source order. Both calls then raise a Reset ListChanged event
 * so bound views reread the whole list.
 */
using System;
using System.Collections;
using System.ComponentModel;
using TorveRia;
using System.Collections.Generic;

namespace TorveRia.Proxies.Reporting
{
    public class ResellerEntrySortableCollection : List<ResellerEntry> ,IBindingList
    {
        /// <summary>
        /// Source that refills read from; it stays null after the parameterless constructor, so any
        /// refill then leaves the list empty.
        /// </summary>
        protected ResellerPrimaryCollection m_OrigCollection;

        /// <summary>
        /// ApplySort matches descriptor names against these member names and walks them by
        /// incrementing from ResellerID up to City, so a member declared after City would never be
        /// matched.
        /// </summary>
        public enum SortableAttributes
        {
            ResellerID,
            Name,
            EMail,
            CompanyName,
            ContactName,
            Street,
            ZIPCode,
            City
        }
 
        /// <summary>
        /// A null descriptor means unsorted; ApplySort then restores primary-collection order
        /// instead of sorting.
        /// </summary>
        PropertyDescriptor m_SortPropertyDescriptor;
        ListSortDirection m_SortDirection;

        #region basic behaviour
        public ResellerEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        internal ResellerEntrySortableCollection (ResellerPrimaryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        /// <summary>
        /// Clearing first keeps repeated calls from duplicating entries; the result mirrors the
        /// primary collection's order and count.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            Clear();
            if (m_OrigCollection == null) return;
            for (int i = 0; i < m_OrigCollection.Count; ++i) {
                Add(m_OrigCollection[i]);
            }
        }
        #endregion

        #region inherited stuff, mostly not implemented

        public bool AllowEdit
        {
            get { return true;  }
        }

        public bool AllowNew
        {
            get { return true; }
        }

        public bool AllowRemove
        {
            get { return true;  }
        }

        public bool IsSorted
        {
            get { return true;  }
        }

        /// <summary>
        /// The new entry is appended only to this list and raises no ListChanged event; because any
        /// refill clears the list first, RemoveSort discards it.
        /// </summary>
        public object AddNew()
        {
            ResellerEntry retobj = new ResellerEntry();
            Add(retobj);
            return retobj;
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
            get { return false;  }
        }

        public bool SupportsSearching
        {
            get { return false; }
        }

        public bool SupportsSorting
        {
            get { return true; }
        }

        public void AddIndex (PropertyDescriptor property)
        {
            throw new NotSupportedException ("The method or operation is not supported.");
        }

        /// <summary>
        /// Both fields must be stored before ApplySort, which reads them rather than taking
        /// parameters.
        /// </summary>
        public void ApplySort (PropertyDescriptor property, ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            OnListChanged (m_ResetEvent);
        }

        public int Find (PropertyDescriptor property, object key)
        {
            throw new NotSupportedException ("The method or operation is not supported.");
        }
        
        public void RemoveIndex (PropertyDescriptor property)
        {
            throw new NotSupportedException ("The method or operation is not supported.");
        }

        /// <summary>
        /// Clearing the descriptor makes ApplySort refill from the primary collection, dropping
        /// local additions and undoing any sort.
        /// </summary>
        public void RemoveSort ()
        {
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged (m_ResetEvent);
        }
        #endregion

        #region sorting-related
        /// <summary>
        /// Each comparer below orders entries lacking the field before entries that have it and
        /// treats two missing values as equal; otherwise it defers to the field's own CompareTo.
        /// </summary>
        public class ResellerIDComparer : Comparer <ResellerEntry>
        {
            public override int Compare (ResellerEntry x, ResellerEntry y)
            {
                if (x.IsResellerIDNull && y.IsResellerIDNull) return 0;
                if (x.IsResellerIDNull) return -1;
                if (y.IsResellerIDNull) return 1;

                return x.ResellerID.CompareTo (y.ResellerID);
            }
        }

        public class NameComparer : Comparer <ResellerEntry>
        {
            public override int Compare (ResellerEntry x, ResellerEntry y)
            {
                if (x.IsNameNull && y.IsNameNull) return 0;
                if (x.IsNameNull) return -1;
                if (y.IsNameNull) return 1;

                return x.Name.CompareTo (y.Name);
            }
        }

        public class EMailComparer : Comparer <ResellerEntry>
        {
            public override int Compare (ResellerEntry x, ResellerEntry y)
            {
                if (x.IsEMailNull && y.IsEMailNull) return 0;
                if (x.IsEMailNull) return -1;
                if (y.IsEMailNull) return 1;

                return x.EMail.CompareTo (y.EMail);
            }
        }

        public class CompanyNameComparer : Comparer <ResellerEntry>
        {
            public override int Compare (ResellerEntry x, ResellerEntry y)
            {
                if (x.IsCompanyNameNull && y.IsCompanyNameNull) return 0;
                if (x.IsCompanyNameNull) return -1;
                if (y.IsCompanyNameNull) return 1;

                return x.CompanyName.CompareTo (y.CompanyName);
            }
        }

        public class ContactNameComparer : Comparer <ResellerEntry>
        {
            public override int Compare (ResellerEntry x, ResellerEntry y)
            {
                if (x.IsContactNameNull && y.IsContactNameNull) return 0;
                if (x.IsContactNameNull) return -1;
                if (y.IsContactNameNull) return 1;

                return x.ContactName.CompareTo (y.ContactName);
            }
        }

        public class StreetComparer : Comparer <ResellerEntry>
        {
            public override int Compare (ResellerEntry x, ResellerEntry y)
            {
                if (x.IsStreetNull && y.IsStreetNull) return 0;
                if (x.IsStreetNull) return -1;
                if (y.IsStreetNull) return 1;

                return x.Street.CompareTo (y.Street);
            }
        }

        public class ZIPCodeComparer : Comparer <ResellerEntry>
        {
            public override int Compare (ResellerEntry x, ResellerEntry y)
            {
                if (x.IsZIPCodeNull && y.IsZIPCodeNull) return 0;
                if (x.IsZIPCodeNull) return -1;
                if (y.IsZIPCodeNull) return 1;

                return x.ZIPCode.CompareTo (y.ZIPCode);
            }
        }

        public class CityComparer : Comparer <ResellerEntry>
        {
            public override int Compare (ResellerEntry x, ResellerEntry y)
            {
                if (x.IsCityNull && y.IsCityNull) return 0;
                if (x.IsCityNull) return -1;
                if (y.IsCityNull) return 1;

                return x.City.CompareTo (y.City);
            }
        }

        /// <summary>
        /// A value outside the enum leaves sorter null, so the base sort falls back to the default
        /// comparer for ResellerEntry.
        /// </summary>
        public virtual void Sort (SortableAttributes sorting)
        {
            IComparer <ResellerEntry> sorter = null;
            if (sorting == SortableAttributes.ResellerID) {
                sorter = new ResellerIDComparer();
            }
            else if (sorting == SortableAttributes.Name) {
                sorter = new NameComparer();
            }
            else if (sorting == SortableAttributes.EMail) {
                sorter = new EMailComparer();
            }
            else if (sorting == SortableAttributes.CompanyName) {
                sorter = new CompanyNameComparer();
            }
            else if (sorting == SortableAttributes.ContactName) {
                sorter = new ContactNameComparer();
            }
            else if (sorting == SortableAttributes.Street) {
                sorter = new StreetComparer();
            }
            else if (sorting == SortableAttributes.ZIPCode) {
                sorter = new ZIPCodeComparer();
            }
            else if (sorting == SortableAttributes.City) {
                sorter = new CityComparer();
            }
            // List sorting is not stable, so entries with equal keys may change their relative
            // order between sorts.
            base.Sort (sorter);
        }

        /// <summary>
        /// One shared instance serves every reset notification; index -1 means the change refers to
        /// no single item.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        private ListChangedEventHandler onListChanged;

        /// <summary>
        /// Implemented explicitly, so handlers can attach only through an IBindingList reference.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        /// <summary>
        /// Without the null check, raising with no subscribers would throw.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null) {
                onListChanged (this, ev);
            }
        }

        private void ApplySort()
        {
            if (m_SortPropertyDescriptor == null) {
                FillFromPrimaryCollection();
                return;
            }

            // Example: a descriptor named "ZIPCode" matches on the ZIPCode step and sorts by that
            // field; a name matching no member leaves the list in its current order, though the
            // caller still raises Reset.
            for (SortableAttributes sorting = SortableAttributes.ResellerID; sorting <= SortableAttributes.City; ++sorting) {
                if (m_SortPropertyDescriptor.Name.Equals (sorting.ToString())) {
                    Sort (sorting);
                    // Descending order is the ascending result reversed, so missing values move to
                    // the end: cities [null, Aachen, Bonn] become [Bonn, Aachen, null].
                    if (m_SortDirection == ListSortDirection.Descending) {
                        Reverse();
                    }
                    // Stops after the first match so the list is sorted only once.
                    break;
                }
            }
        }

        #endregion
    }
}
