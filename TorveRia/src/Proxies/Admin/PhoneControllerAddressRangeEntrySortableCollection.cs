/*
 * Gives a sortable view of a PhoneControllerAddressRangeEntryCollection for data binding through
 * IBindingList. The internal constructor stores the source collection and copies its items in
 * index order. ApplySort maps a PropertyDescriptor name to a SortableAttributes member, sorts with
 * the matching null-aware comparer and reverses the result for descending order. RemoveSort
 * refills the list from the source to restore the source's order. Both raise a shared Reset
 * ListChanged event so bound controls redraw the whole list. Changes made here, such as AddNew,
 * affect only this list and not the source collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace TorveRia.Proxies.Admin
{
    public class PhoneControllerAddressRangeEntrySortableCollection: List<PhoneControllerAddressRangeEntry>, IBindingList
    {
        /// <summary>
        /// Member names must equal the PropertyDescriptor names used in ApplySort. The members must
        /// also stay contiguous from PhoneControllerAddressRangeID to PhoneMgr, because ApplySort
        /// loops between those two bounds.
        /// </summary>
        public enum SortableAttributes
        {
            PhoneControllerAddressRangeID,
            PhoneControllerID,
            BeginAddress,
            EndAddress,
            FallbackPhoneMgr,
            Id,
            PhoneMgr
        };
        /// <summary>
        /// This comparer and the ones below put an entry with a null value before any entry with a
        /// value, treat two nulls as equal, and otherwise compare the values themselves.
        /// </summary>
        public class PhoneControllerAddressRangeIDComparer: Comparer<PhoneControllerAddressRangeEntry>
        {
            public override int Compare(PhoneControllerAddressRangeEntry x, PhoneControllerAddressRangeEntry y)
            {
                // For example, null vs 5 gives -1, 5 vs null gives 1, and 3 vs 5 falls through to
                // CompareTo and gives a negative result.
                if (x.IsPhoneControllerAddressRangeIDNull && y.IsPhoneControllerAddressRangeIDNull)
                    return 0;
                else if (x.IsPhoneControllerAddressRangeIDNull)
                    return -1;
                else if (y.IsPhoneControllerAddressRangeIDNull)
                    return 1;

                return x.PhoneControllerAddressRangeID.CompareTo(y.PhoneControllerAddressRangeID);
            }
        }
        public class PhoneControllerIDComparer: Comparer<PhoneControllerAddressRangeEntry>
        {
            public override int Compare(PhoneControllerAddressRangeEntry x, PhoneControllerAddressRangeEntry y)
            {
                if (x.IsPhoneControllerIDNull && y.IsPhoneControllerIDNull)
                    return 0;
                else if (x.IsPhoneControllerIDNull)
                    return -1;
                else if (y.IsPhoneControllerIDNull)
                    return 1;

                return x.PhoneControllerID.CompareTo(y.PhoneControllerID);
            }
        }
        public class BeginAddressComparer: Comparer<PhoneControllerAddressRangeEntry>
        {
            public override int Compare(PhoneControllerAddressRangeEntry x, PhoneControllerAddressRangeEntry y)
            {
                if (x.IsBeginAddressNull && y.IsBeginAddressNull)
                    return 0;
                else if (x.IsBeginAddressNull)
                    return -1;
                else if (y.IsBeginAddressNull)
                    return 1;

                return x.BeginAddress.CompareTo(y.BeginAddress);
            }
        }
        public class EndAddressComparer: Comparer<PhoneControllerAddressRangeEntry>
        {
            public override int Compare(PhoneControllerAddressRangeEntry x, PhoneControllerAddressRangeEntry y)
            {
                if (x.IsEndAddressNull && y.IsEndAddressNull)
                    return 0;
                else if (x.IsEndAddressNull)
                    return -1;
                else if (y.IsEndAddressNull)
                    return 1;

                return x.EndAddress.CompareTo(y.EndAddress);
            }
        }
        public class FallbackPhoneMgrComparer: Comparer<PhoneControllerAddressRangeEntry>
        {
            public override int Compare(PhoneControllerAddressRangeEntry x, PhoneControllerAddressRangeEntry y)
            {
                if (x.IsFallbackPhoneMgrNull && y.IsFallbackPhoneMgrNull)
                    return 0;
                else if (x.IsFallbackPhoneMgrNull)
                    return -1;
                else if (y.IsFallbackPhoneMgrNull)
                    return 1;

                return x.FallbackPhoneMgr.CompareTo(y.FallbackPhoneMgr);
            }
        }
        public class IdComparer: Comparer<PhoneControllerAddressRangeEntry>
        {
            public override int Compare(PhoneControllerAddressRangeEntry x, PhoneControllerAddressRangeEntry y)
            {
                if (x.IsIdNull && y.IsIdNull)
                    return 0;
                else if (x.IsIdNull)
                    return -1;
                else if (y.IsIdNull)
                    return 1;

                return x.Id.CompareTo(y.Id);
            }
        }
        public class PhoneMgrComparer: Comparer<PhoneControllerAddressRangeEntry>
        {
            public override int Compare(PhoneControllerAddressRangeEntry x, PhoneControllerAddressRangeEntry y)
            {
                if (x.IsPhoneMgrNull && y.IsPhoneMgrNull)
                    return 0;
                else if (x.IsPhoneMgrNull)
                    return -1;
                else if (y.IsPhoneMgrNull)
                    return 1;

                return x.PhoneMgr.CompareTo(y.PhoneMgr);
            }
        }

        /// <summary>
        /// Descriptor last passed to ApplySort. Null means unsorted, and then the private ApplySort
        /// refills the list from the source collection.
        /// </summary>
        private PropertyDescriptor       m_SortPropertyDescriptor;
        private ListSortDirection	   m_SortDirection;

        /// <summary>
        /// Backing delegate for the explicitly implemented IBindingList.ListChanged event, so
        /// handlers can only subscribe through the interface.
        /// </summary>
        private ListChangedEventHandler onListChanged;
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add
            {
                this.onListChanged += value;
            }
            remove
            {
                this.onListChanged -= value;
            }
        }

        /// <summary>
        /// Source collection. It is null when the public constructor is used, and then
        /// FillFromPrimaryCollection has nothing to copy.
        /// </summary>
        protected PhoneControllerAddressRangeEntryCollection m_OrigCollection;
        /// <summary>
        /// One Reset event with index -1 is reused for every notification.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        public PhoneControllerAddressRangeEntrySortableCollection()
        {
            m_OrigCollection    = null;
        }

        internal PhoneControllerAddressRangeEntrySortableCollection(PhoneControllerAddressRangeEntryCollection EntryCollection)
        {
            m_OrigCollection    = EntryCollection;
            this.FillFromPrimaryCollection();
        }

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
            // Reports true whether or not a sort has been applied.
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
        /// Clearing first makes this a full reload. Items added or removed only in this list are
        /// discarded, and the source's order is restored.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            this.Clear();
            if( m_OrigCollection == null )
                return;
            for( int i = 0; i < m_OrigCollection.Count; i++ )
            {
                this.Add( m_OrigCollection[i] );
            }
        }

        /// <summary>
        /// Every SortableAttributes member maps to its comparer. The chain leaves iComparer null
        /// only for a value outside the enum.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            System.Collections.Generic.IComparer<PhoneControllerAddressRangeEntry> iComparer = null;
            if( sorting == SortableAttributes.PhoneControllerAddressRangeID )
            {
                iComparer = new PhoneControllerAddressRangeIDComparer();
            }           
            else if( sorting == SortableAttributes.PhoneControllerID )
            {
                iComparer = new PhoneControllerIDComparer();
            }           
            else if( sorting == SortableAttributes.BeginAddress )
            {
                iComparer = new BeginAddressComparer();
            }           
            else if( sorting == SortableAttributes.EndAddress )
            {
                iComparer = new EndAddressComparer();
            }           
            else if( sorting == SortableAttributes.FallbackPhoneMgr )
            {
                iComparer = new FallbackPhoneMgrComparer();
            }           
            else if( sorting == SortableAttributes.Id )
            {
                iComparer = new IdComparer();
            }           
            else if( sorting == SortableAttributes.PhoneMgr )
            {
                iComparer = new PhoneMgrComparer();
            }           
            // Calls List<T>.Sort(IComparer<T>), not this overload, because the argument is a
            // comparer.
            this.Sort(iComparer);	//List.Sort
        }

        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (this.onListChanged != null)
            {
                this.onListChanged(this, ev);
            }
        }

        private void ApplySort()
        {
            if (m_SortPropertyDescriptor != null)
            {
                // Walks the enum from its first to its last member and compares names as strings.
                // For example, a descriptor named "EndAddress" matches
                // SortableAttributes.EndAddress and sorts with EndAddressComparer. A name with no
                // match leaves the list as it is.
                for (SortableAttributes j = SortableAttributes.PhoneControllerAddressRangeID; j <= SortableAttributes.PhoneMgr; j++)
                {

                    if (m_SortPropertyDescriptor.Name.Equals(j.ToString()))
                    {
                        this.Sort(j);
                        // Descending order comes from reversing the ascending result, so null
                        // values, which sort first when ascending, end up last.
                        if (m_SortDirection == ListSortDirection.Descending)
                        {
                            this.Reverse();
                        }
                        break;
                    }
                }
            }
            else
                this.FillFromPrimaryCollection();
        }

        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        public object AddNew()
        {
            // The new entry is added to this list only. m_OrigCollection is not changed, so a
            // later RemoveSort or FillFromPrimaryCollection drops it.
            PhoneControllerAddressRangeEntry ent = new PhoneControllerAddressRangeEntry();
            this.Add(ent);
            return ent;
        }

        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            // Descriptor and direction are stored before sorting because the private ApplySort
            // reads them from these fields.
            this.m_SortPropertyDescriptor = property;
            this.m_SortDirection = direction;
            this.ApplySort();
            // Raised after sorting so listeners see the reordered list.
            this.OnListChanged(this.m_ResetEvent);
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException("The method or operation is not implemented.");
        }

        public void RemoveSort()
        {
            // Clearing the descriptor sends ApplySort down its refill branch, which rebuilds the
            // list from the source in the source's order.
            this.m_SortPropertyDescriptor = null;
            this.ApplySort();
            this.OnListChanged(this.m_ResetEvent);
        }

        #endregion
    }
}
